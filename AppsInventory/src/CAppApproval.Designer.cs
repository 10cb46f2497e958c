namespace AppsInventory
{
    partial class CAppApproval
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAppApproval));
            this.navActions = new CalvaTro.UI.ActionsNavigationPanel();
            this.actionConfigure = new CalvaTro.UI.ActionLinkLabel();
            this.actionRemove = new CalvaTro.UI.ActionLinkLabel();
            this.panelContentMain = new System.Windows.Forms.Panel();
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuInventory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniAddApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniConfigureApp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRemoveApp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.colApplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersionG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemPublisher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemUnauthorizedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkLblInfoValidation = new ManagedCoreUI.AutoLinkLabel();
            this.btnConfigure = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.lblFindApp = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panelMoreInfo = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.commonTaskNewScheduledScan = new CalvaTro.UI.ActionLinkLabel();
            this.pageHeaderApplications = new bralavio.PageHeaderEx();
            this.navCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
            this.commonTaskAddApplication = new CalvaTro.UI.ActionLinkLabel();
            this.commonTaskGoToAutoUninstall = new CalvaTro.UI.ActionLinkLabel();
            this.contextMenuNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniAddANewApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.mniValidateApplicationsForAutoUninstall = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationControl.SuspendLayout();
            this.panelPageContent.SuspendLayout();
            this.panelContentMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.contextMenuInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.panelMoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.contextMenuNode.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            resources.ApplyResources(this.navigationControl, "navigationControl");
            this.navigationControl.Controls.Add(this.navCommonTasks);
            this.navigationControl.Controls.Add(this.navActions);
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
            this.navigationControl.Controls.SetChildIndex(this.navActions, 0);
            this.navigationControl.Controls.SetChildIndex(this.navCommonTasks, 0);
            // 
            // panelPageContent
            // 
            this.panelPageContent.Controls.Add(this.panelContentMain);
            this.panelPageContent.Controls.Add(this.pageHeaderApplications);
            resources.ApplyResources(this.panelPageContent, "panelPageContent");
            this.panelPageContent.Resize += new System.EventHandler(this.panelPageContent_Resize);
            // 
            // panelPlaceHolder
            // 
            resources.ApplyResources(this.panelPlaceHolder, "panelPlaceHolder");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            // 
            // navActions
            // 
            this.navActions.ActionsList.Add(this.actionConfigure);
            this.navActions.ActionsList.Add(this.actionRemove);
            this.navActions.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navActions, "navActions");
            this.navActions.Name = "navActions";
            // 
            // actionConfigure
            // 
            resources.ApplyResources(this.actionConfigure, "actionConfigure");
            this.actionConfigure.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionConfigure.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionConfigure.Name = "actionConfigure";
            this.actionConfigure.StartsGroup = false;
            this.actionConfigure.TabStop = true;
            this.actionConfigure.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionConfigure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionConfigure_LinkClicked);
            // 
            // actionRemove
            // 
            resources.ApplyResources(this.actionRemove, "actionRemove");
            this.actionRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.actionRemove.LinkColor = System.Drawing.Color.RoyalBlue;
            this.actionRemove.Name = "actionRemove";
            this.actionRemove.StartsGroup = false;
            this.actionRemove.TabStop = true;
            this.actionRemove.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.actionRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionRemove_LinkClicked);
            // 
            // panelContentMain
            // 
            this.panelContentMain.Controls.Add(this.dgvItems);
            this.panelContentMain.Controls.Add(this.linkLblInfoValidation);
            this.panelContentMain.Controls.Add(this.btnConfigure);
            this.panelContentMain.Controls.Add(this.btnFind);
            this.panelContentMain.Controls.Add(this.textBoxFind);
            this.panelContentMain.Controls.Add(this.lblFindApp);
            this.panelContentMain.Controls.Add(this.btnRemove);
            this.panelContentMain.Controls.Add(this.btnAdd);
            this.panelContentMain.Controls.Add(this.panelMoreInfo);
            resources.ApplyResources(this.panelContentMain, "panelContentMain");
            this.panelContentMain.Name = "panelContentMain";
            // 
            // dgvItems
            // 
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.ContextMenuStrip = this.contextMenuInventory;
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
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // contextMenuInventory
            // 
            this.contextMenuInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAddApp,
            this.toolStripMenuItem1,
            this.mniConfigureApp,
            this.mniRemoveApp});
            this.contextMenuInventory.Name = "contextMenuInventory";
            resources.ApplyResources(this.contextMenuInventory, "contextMenuInventory");
            this.contextMenuInventory.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuInventory_Opening);
            // 
            // mniAddApp
            // 
            this.mniAddApp.Name = "mniAddApp";
            resources.ApplyResources(this.mniAddApp, "mniAddApp");
            this.mniAddApp.Click += new System.EventHandler(this.mniAddApp_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniConfigureApp
            // 
            this.mniConfigureApp.Name = "mniConfigureApp";
            resources.ApplyResources(this.mniConfigureApp, "mniConfigureApp");
            this.mniConfigureApp.Click += new System.EventHandler(this.mniConfigureApp_Click);
            // 
            // mniRemoveApp
            // 
            this.mniRemoveApp.Name = "mniRemoveApp";
            resources.ApplyResources(this.mniRemoveApp, "mniRemoveApp");
            this.mniRemoveApp.Click += new System.EventHandler(this.mniRemoveApp_Click);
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
            this.colApplicationName,
            this.colVersionG,
            this.colItemIndex,
            this.colItemPublisher,
            this.colItemUnauthorizedOn});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvItems;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(null)), resources.GetString("gridViewItemList.GroupSummary2"))});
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
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItemList_KeyDown);
            this.gridViewItemList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewItemList_CustomDrawCell);
            this.gridViewItemList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewItemList_MouseMove);
            this.gridViewItemList.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewItemList_CustomColumnSort);
            this.gridViewItemList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewItemList_MouseDown);
            this.gridViewItemList.DoubleClick += new System.EventHandler(this.gridViewItemList_DoubleClick);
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
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "7_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(1, "10_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(2, "upArrow.ico");
            this.imageListMain.Images.SetKeyName(3, "downArrow.ico");
            this.imageListMain.Images.SetKeyName(4, "Select Profiles.bmp");
            this.imageListMain.Images.SetKeyName(5, "Select Profiles Pushed.bmp");
            // 
            // colApplicationName
            // 
            this.colApplicationName.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colApplicationName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colApplicationName.AppearanceHeader.Options.UseTextOptions = true;
            this.colApplicationName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colApplicationName, "colApplicationName");
            this.colApplicationName.FieldName = "name";
            this.colApplicationName.Name = "colApplicationName";
            this.colApplicationName.OptionsColumn.AllowEdit = false;
            this.colApplicationName.OptionsColumn.AllowIncrementalSearch = false;
            this.colApplicationName.OptionsColumn.AllowShowHide = false;
            this.colApplicationName.OptionsColumn.ReadOnly = true;
            this.colApplicationName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colApplicationName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colApplicationName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colApplicationName.SummaryItem.DisplayFormat = resources.GetString("colApplicationName.SummaryItem.DisplayFormat");
            this.colApplicationName.SummaryItem.FieldName = "DisplayName";
            this.colApplicationName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colApplicationName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colVersionG
            // 
            this.colVersionG.AppearanceCell.Options.UseTextOptions = true;
            this.colVersionG.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVersionG.AppearanceHeader.Options.UseTextOptions = true;
            this.colVersionG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colVersionG, "colVersionG");
            this.colVersionG.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colVersionG.FieldName = "version";
            this.colVersionG.Name = "colVersionG";
            this.colVersionG.OptionsColumn.AllowEdit = false;
            this.colVersionG.OptionsColumn.AllowIncrementalSearch = false;
            this.colVersionG.OptionsColumn.AllowShowHide = false;
            this.colVersionG.OptionsColumn.ShowInCustomizationForm = false;
            this.colVersionG.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colVersionG.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colItemIndex
            // 
            resources.ApplyResources(this.colItemIndex, "colItemIndex");
            this.colItemIndex.FieldName = "ItemIndex";
            this.colItemIndex.Name = "colItemIndex";
            this.colItemIndex.OptionsColumn.AllowEdit = false;
            this.colItemIndex.OptionsColumn.AllowFocus = false;
            this.colItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colItemPublisher
            // 
            resources.ApplyResources(this.colItemPublisher, "colItemPublisher");
            this.colItemPublisher.FieldName = "publisher";
            this.colItemPublisher.Name = "colItemPublisher";
            this.colItemPublisher.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // colItemUnauthorizedOn
            // 
            resources.ApplyResources(this.colItemUnauthorizedOn, "colItemUnauthorizedOn");
            this.colItemUnauthorizedOn.FieldName = "unauthorizedListString";
            this.colItemUnauthorizedOn.Name = "colItemUnauthorizedOn";
            this.colItemUnauthorizedOn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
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
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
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
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // linkLblInfoValidation
            // 
            resources.ApplyResources(this.linkLblInfoValidation, "linkLblInfoValidation");
            this.linkLblInfoValidation.AutoEllipsis = true;
            this.linkLblInfoValidation.Name = "linkLblInfoValidation";
            this.linkLblInfoValidation.TabStop = true;
            this.linkLblInfoValidation.UseCompatibleTextRendering = true;
            this.linkLblInfoValidation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblInfoValidation_LinkClicked);
            // 
            // btnConfigure
            // 
            resources.ApplyResources(this.btnConfigure, "btnConfigure");
            this.btnConfigure.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.UseVisualStyleBackColor = true;
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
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
            this.textBoxFind.MaximumSize = new System.Drawing.Size(130, 0);
            this.textBoxFind.MinimumSize = new System.Drawing.Size(20, 0);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.TextChanged += new System.EventHandler(this.textBoxFind_TextChanged);
            this.textBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFind_KeyDown);
            // 
            // lblFindApp
            // 
            resources.ApplyResources(this.lblFindApp, "lblFindApp");
            this.lblFindApp.Name = "lblFindApp";
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelMoreInfo
            // 
            resources.ApplyResources(this.panelMoreInfo, "panelMoreInfo");
            this.panelMoreInfo.BackColor = System.Drawing.SystemColors.Info;
            this.panelMoreInfo.Controls.Add(this.labelInfo);
            this.panelMoreInfo.Controls.Add(this.pictureBoxInfo);
            this.panelMoreInfo.Name = "panelMoreInfo";
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.Name = "labelInfo";
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.ErrorImage = null;
            this.pictureBoxInfo.Image = global::AppsInventory.Properties.Resources.GenericInfo_16x16;
            resources.ApplyResources(this.pictureBoxInfo, "pictureBoxInfo");
            this.pictureBoxInfo.InitialImage = null;
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.TabStop = false;
            // 
            // commonTaskNewScheduledScan
            // 
            resources.ApplyResources(this.commonTaskNewScheduledScan, "commonTaskNewScheduledScan");
            this.commonTaskNewScheduledScan.Name = "commonTaskNewScheduledScan";
            this.commonTaskNewScheduledScan.StartsGroup = false;
            // 
            // pageHeaderApplications
            // 
            this.pageHeaderApplications.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pageHeaderApplications, "pageHeaderApplications");
            this.pageHeaderApplications.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pageHeaderApplications.ImageMain = global::AppsInventory.Properties.Resources.ApplicationsInventory48x48;
            this.pageHeaderApplications.MinimumSize = new System.Drawing.Size(100, 50);
            this.pageHeaderApplications.Name = "pageHeaderApplications";
            this.pageHeaderApplications.TitleColor = System.Drawing.SystemColors.ControlText;
            this.pageHeaderApplications.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // 
            // navCommonTasks
            // 
            this.navCommonTasks.ActionsList.Add(this.commonTaskAddApplication);
            this.navCommonTasks.ActionsList.Add(this.commonTaskGoToAutoUninstall);
            this.navCommonTasks.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navCommonTasks, "navCommonTasks");
            this.navCommonTasks.Name = "navCommonTasks";
            // 
            // commonTaskAddApplication
            // 
            resources.ApplyResources(this.commonTaskAddApplication, "commonTaskAddApplication");
            this.commonTaskAddApplication.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.commonTaskAddApplication.LinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskAddApplication.Name = "commonTaskAddApplication";
            this.commonTaskAddApplication.StartsGroup = false;
            this.commonTaskAddApplication.TabStop = true;
            this.commonTaskAddApplication.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskAddApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.commonTaskAddApplication_LinkClicked);
            // 
            // commonTaskGoToAutoUninstall
            // 
            resources.ApplyResources(this.commonTaskGoToAutoUninstall, "commonTaskGoToAutoUninstall");
            this.commonTaskGoToAutoUninstall.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.commonTaskGoToAutoUninstall.LinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskGoToAutoUninstall.Name = "commonTaskGoToAutoUninstall";
            this.commonTaskGoToAutoUninstall.StartsGroup = false;
            this.commonTaskGoToAutoUninstall.TabStop = true;
            this.commonTaskGoToAutoUninstall.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.commonTaskGoToAutoUninstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actionLinkLabel1_LinkClicked);
            // 
            // contextMenuNode
            // 
            this.contextMenuNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAddANewApplication,
            this.mniValidateApplicationsForAutoUninstall});
            this.contextMenuNode.Name = "contextMenuNode";
            resources.ApplyResources(this.contextMenuNode, "contextMenuNode");
            this.contextMenuNode.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuNode_Opening);
            // 
            // mniAddANewApplication
            // 
            this.mniAddANewApplication.Name = "mniAddANewApplication";
            resources.ApplyResources(this.mniAddANewApplication, "mniAddANewApplication");
            this.mniAddANewApplication.Click += new System.EventHandler(this.mniAddANewApplication_Click);
            // 
            // mniValidateApplicationsForAutoUninstall
            // 
            this.mniValidateApplicationsForAutoUninstall.Name = "mniValidateApplicationsForAutoUninstall";
            resources.ApplyResources(this.mniValidateApplicationsForAutoUninstall, "mniValidateApplicationsForAutoUninstall");
            this.mniValidateApplicationsForAutoUninstall.Click += new System.EventHandler(this.mniValidateApplicationsForAutoUninstall_Click);
            // 
            // CAppApproval
            // 
            this.Caption = "Scheduled Scans Operations";
            this.ID = "idOperationsDeploy";
            this.Name = "CAppApproval";
            resources.ApplyResources(this, "$this");
            this.SplitterPosition = 232;
            this.Controls.SetChildIndex(this.navigationControl, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            this.Controls.SetChildIndex(this.panelPageContent, 0);
            this.navigationControl.ResumeLayout(false);
            this.panelPageContent.ResumeLayout(false);
            this.panelContentMain.ResumeLayout(false);
            this.panelContentMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.contextMenuInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.panelMoreInfo.ResumeLayout(false);
            this.panelMoreInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.contextMenuNode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CalvaTro.UI.ActionsNavigationPanel navActions;
        private System.Windows.Forms.Panel panelContentMain;
        private CalvaTro.UI.ActionLinkLabel commonTaskNewScheduledScan;
        private System.Windows.Forms.ImageList imageListMain;
        private bralavio.PageHeaderEx pageHeaderApplications;
        private System.Windows.Forms.Panel panelMoreInfo;
        private System.Windows.Forms.PictureBox pictureBoxInfo;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private CalvaTro.UI.ActionsNavigationPanel navCommonTasks;
        private CalvaTro.UI.ActionLinkLabel actionRemove;
        private CalvaTro.UI.ActionLinkLabel commonTaskAddApplication;
        private CalvaTro.UI.ActionLinkLabel commonTaskGoToAutoUninstall;
        private System.Windows.Forms.ContextMenuStrip contextMenuNode;
        private System.Windows.Forms.ToolStripMenuItem mniAddANewApplication;
        private System.Windows.Forms.ToolStripMenuItem mniValidateApplicationsForAutoUninstall;
        private System.Windows.Forms.Button btnConfigure;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Label lblFindApp;
        private CalvaTro.UI.ActionLinkLabel actionConfigure;
        private System.Windows.Forms.ContextMenuStrip contextMenuInventory;
        private System.Windows.Forms.ToolStripMenuItem mniAddApp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniConfigureApp;
        private System.Windows.Forms.ToolStripMenuItem mniRemoveApp;
        private ManagedCoreUI.AutoLinkLabel linkLblInfoValidation;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationName;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionG;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPublisher;
        private DevExpress.XtraGrid.Columns.GridColumn colItemUnauthorizedOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    }
}
