using computergroupproperties;

namespace RemediationCenter
{
    internal partial class DeployCustomSoftware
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeployCustomSoftware));
            this.pnlDeployMicrosoftPatchesMain = new System.Windows.Forms.Panel();
            this.tcDeployMicrosoftPatches = new TabControlEx();
            this.tpSortByComputers = new System.Windows.Forms.TabPage();
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuSoftwares = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imglstPatches = new System.Windows.Forms.ImageList(this.components);
            this.colSoftwareLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxiliaryFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dgvComputers = new DevExpress.XtraGrid.GridControl();
            this.contextMenuComputers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewComputers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComputerImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.colComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ckbUseCredentialsDefined = new System.Windows.Forms.CheckBox();
            this.edSNTCPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAuthenticate = new System.Windows.Forms.ComboBox();
            this.lblAuthenticateUsing = new System.Windows.Forms.Label();
            this.btnExportDeploySoftwares = new System.Windows.Forms.Button();
            this.btnImportDeploysoftwares = new System.Windows.Forms.Button();
            this.btnRemoveSoftware = new System.Windows.Forms.Button();
            this.btnEditSoftware = new System.Windows.Forms.Button();
            this.btnAddSoftware = new System.Windows.Forms.Button();
            this.btnDeployOptions = new System.Windows.Forms.Button();
            this.btnSBCStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtSBCDeployOnTime = new System.Windows.Forms.DateTimePicker();
            this.dtSBCDeployOnDate = new System.Windows.Forms.DateTimePicker();
            this.rbSBCDeployOn = new System.Windows.Forms.RadioButton();
            this.rbSBCDeployImmediately = new System.Windows.Forms.RadioButton();
            this.lblSBCOption3 = new System.Windows.Forms.Label();
            this.pbSBCOption3 = new System.Windows.Forms.PictureBox();
            this.lblSBCOption2 = new System.Windows.Forms.Label();
            this.pbSBCOption2 = new System.Windows.Forms.PictureBox();
            this.lblSBCOption1 = new System.Windows.Forms.Label();
            this.pbSBCOption1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblLoadingTitle = new System.Windows.Forms.Label();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.workerLoadSubitems = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerImport = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerExport = new System.ComponentModel.BackgroundWorker();
            this.workerLaunchDeployment = new System.ComponentModel.BackgroundWorker();
            this.imglstOperatingSystems = new System.Windows.Forms.ImageList(this.components);
            this.pnlDeployMicrosoftPatchesMain.SuspendLayout();
            this.tcDeployMicrosoftPatches.SuspendLayout();
            this.tpSortByComputers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.contextMenuSoftwares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).BeginInit();
            this.contextMenuComputers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDeployMicrosoftPatchesMain
            // 
            resources.ApplyResources(this.pnlDeployMicrosoftPatchesMain, "pnlDeployMicrosoftPatchesMain");
            this.pnlDeployMicrosoftPatchesMain.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDeployMicrosoftPatchesMain.Controls.Add(this.tcDeployMicrosoftPatches);
            this.pnlDeployMicrosoftPatchesMain.Name = "pnlDeployMicrosoftPatchesMain";
            // 
            // tcDeployMicrosoftPatches
            // 
            resources.ApplyResources(this.tcDeployMicrosoftPatches, "tcDeployMicrosoftPatches");
            this.tcDeployMicrosoftPatches.Controls.Add(this.tpSortByComputers);
            this.tcDeployMicrosoftPatches.Name = "tcDeployMicrosoftPatches";
            this.tcDeployMicrosoftPatches.SelectedIndex = 0;
            this.tcDeployMicrosoftPatches.ShowTabHeaders = false;
            // 
            // tpSortByComputers
            // 
            this.tpSortByComputers.BackColor = System.Drawing.SystemColors.Window;
            this.tpSortByComputers.Controls.Add(this.dgvItems);
            this.tpSortByComputers.Controls.Add(this.dgvComputers);
            this.tpSortByComputers.Controls.Add(this.ckbUseCredentialsDefined);
            this.tpSortByComputers.Controls.Add(this.edSNTCPassword);
            this.tpSortByComputers.Controls.Add(this.label3);
            this.tpSortByComputers.Controls.Add(this.edUserName);
            this.tpSortByComputers.Controls.Add(this.label1);
            this.tpSortByComputers.Controls.Add(this.cmbAuthenticate);
            this.tpSortByComputers.Controls.Add(this.lblAuthenticateUsing);
            this.tpSortByComputers.Controls.Add(this.btnExportDeploySoftwares);
            this.tpSortByComputers.Controls.Add(this.btnImportDeploysoftwares);
            this.tpSortByComputers.Controls.Add(this.btnRemoveSoftware);
            this.tpSortByComputers.Controls.Add(this.btnEditSoftware);
            this.tpSortByComputers.Controls.Add(this.btnAddSoftware);
            this.tpSortByComputers.Controls.Add(this.btnDeployOptions);
            this.tpSortByComputers.Controls.Add(this.btnSBCStart);
            this.tpSortByComputers.Controls.Add(this.label2);
            this.tpSortByComputers.Controls.Add(this.dtSBCDeployOnTime);
            this.tpSortByComputers.Controls.Add(this.dtSBCDeployOnDate);
            this.tpSortByComputers.Controls.Add(this.rbSBCDeployOn);
            this.tpSortByComputers.Controls.Add(this.rbSBCDeployImmediately);
            this.tpSortByComputers.Controls.Add(this.lblSBCOption3);
            this.tpSortByComputers.Controls.Add(this.pbSBCOption3);
            this.tpSortByComputers.Controls.Add(this.lblSBCOption2);
            this.tpSortByComputers.Controls.Add(this.pbSBCOption2);
            this.tpSortByComputers.Controls.Add(this.lblSBCOption1);
            this.tpSortByComputers.Controls.Add(this.pbSBCOption1);
            resources.ApplyResources(this.tpSortByComputers, "tpSortByComputers");
            this.tpSortByComputers.Name = "tpSortByComputers";
            // 
            // dgvItems
            // 
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.ContextMenuStrip = this.contextMenuSoftwares;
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
            this.repositoryItemMemoEdit1});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // contextMenuSoftwares
            // 
            this.contextMenuSoftwares.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuSoftwares.Name = "contextMenuSBCComputer";
            resources.ApplyResources(this.contextMenuSoftwares, "contextMenuSoftwares");
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            this.addToolStripMenuItem.Click += new System.EventHandler(this.btnAddSoftware_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Click += new System.EventHandler(this.btnEditSoftware_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.btnRemoveSoftware_Click);
            // 
            // gridViewItemList
            // 
            this.gridViewItemList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colSoftwareLocation,
            this.colParameters,
            this.colItemIndex,
            this.colAuxiliaryFile});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvItems;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), this.colSoftwareLocation, resources.GetString("gridViewItemList.GroupSummary2"))});
            this.gridViewItemList.Images = this.imageList1;
            this.gridViewItemList.Name = "gridViewItemList";
            this.gridViewItemList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewItemList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridViewItemList.OptionsView.ShowGroupPanel = false;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItemList_KeyDown);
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
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items"), resources.GetObject("reposCmbVL.Items1"), ((int)(resources.GetObject("reposCmbVL.Items2"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imglstPatches;
            // 
            // imglstPatches
            // 
            this.imglstPatches.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstPatches.ImageStream")));
            this.imglstPatches.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstPatches.Images.SetKeyName(0, "General_Application_16x16_modif.png");
            // 
            // colSoftwareLocation
            // 
            this.colSoftwareLocation.AppearanceCell.Options.UseTextOptions = true;
            this.colSoftwareLocation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSoftwareLocation.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSoftwareLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.colSoftwareLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colSoftwareLocation, "colSoftwareLocation");
            this.colSoftwareLocation.FieldName = "SoftwareName";
            this.colSoftwareLocation.Name = "colSoftwareLocation";
            this.colSoftwareLocation.OptionsColumn.AllowEdit = false;
            this.colSoftwareLocation.OptionsColumn.AllowIncrementalSearch = false;
            this.colSoftwareLocation.OptionsColumn.AllowShowHide = false;
            this.colSoftwareLocation.OptionsColumn.ReadOnly = true;
            this.colSoftwareLocation.OptionsFilter.AllowAutoFilter = false;
            this.colSoftwareLocation.OptionsFilter.AllowFilter = false;
            this.colSoftwareLocation.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colSoftwareLocation.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSoftwareLocation.SummaryItem.DisplayFormat = resources.GetString("colSoftwareLocation.SummaryItem.DisplayFormat");
            this.colSoftwareLocation.SummaryItem.FieldName = "DisplayName";
            this.colSoftwareLocation.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSoftwareLocation.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colParameters
            // 
            this.colParameters.AppearanceCell.Options.UseTextOptions = true;
            this.colParameters.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colParameters.AppearanceHeader.Options.UseTextOptions = true;
            this.colParameters.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colParameters, "colParameters");
            this.colParameters.FieldName = "Parameters";
            this.colParameters.Name = "colParameters";
            this.colParameters.OptionsColumn.AllowEdit = false;
            this.colParameters.OptionsColumn.AllowIncrementalSearch = false;
            this.colParameters.OptionsColumn.AllowShowHide = false;
            this.colParameters.OptionsColumn.ShowInCustomizationForm = false;
            this.colParameters.OptionsFilter.AllowAutoFilter = false;
            this.colParameters.OptionsFilter.AllowFilter = false;
            this.colParameters.UnboundType = DevExpress.Data.UnboundColumnType.String;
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
            // colAuxiliaryFile
            // 
            resources.ApplyResources(this.colAuxiliaryFile, "colAuxiliaryFile");
            this.colAuxiliaryFile.FieldName = "AuxiliaryFileText";
            this.colAuxiliaryFile.Name = "colAuxiliaryFile";
            this.colAuxiliaryFile.OptionsFilter.AllowAutoFilter = false;
            this.colAuxiliaryFile.OptionsFilter.AllowFilter = false;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items81"), resources.GetObject("reposCmbOS.Items82"), ((int)(resources.GetObject("reposCmbOS.Items83")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items84"), resources.GetObject("reposCmbOS.Items85"), ((int)(resources.GetObject("reposCmbOS.Items86"))))});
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
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // dgvComputers
            // 
            resources.ApplyResources(this.dgvComputers, "dgvComputers");
            this.dgvComputers.ContextMenuStrip = this.contextMenuComputers;
            this.dgvComputers.LookAndFeel.SkinName = "iMaginary";
            this.dgvComputers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvComputers.MainView = this.gridViewComputers;
            this.dgvComputers.Name = "dgvComputers";
            this.dgvComputers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageEdit2,
            this.repositoryItemImageComboBox4,
            this.repositoryItemImageComboBox5,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit2,
            this.repositoryItemMemoEdit2});
            this.dgvComputers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComputers});
            // 
            // contextMenuComputers
            // 
            this.contextMenuComputers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextMenuComputers.Name = "contextMenuSBCComputer";
            resources.ApplyResources(this.contextMenuComputers, "contextMenuComputers");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // gridViewComputers
            // 
            this.gridViewComputers.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewComputers.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewComputers.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewComputers.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewComputers.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewComputers.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewComputers.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewComputers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComputerImage,
            this.colComputerName,
            this.colComputerIndex,
            this.colComputerCheck});
            this.gridViewComputers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewComputers.GridControl = this.dgvComputers;
            this.gridViewComputers.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewComputers.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewComputers.GroupSummary"))), resources.GetString("gridViewComputers.GroupSummary1"), this.colComputerName, resources.GetString("gridViewComputers.GroupSummary2"))});
            this.gridViewComputers.Images = this.imageList1;
            this.gridViewComputers.Name = "gridViewComputers";
            this.gridViewComputers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComputers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComputers.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewComputers.OptionsBehavior.Editable = false;
            this.gridViewComputers.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewComputers.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewComputers.OptionsPrint.ExpandAllDetails = true;
            this.gridViewComputers.OptionsPrint.PrintDetails = true;
            this.gridViewComputers.OptionsPrint.PrintFilterInfo = true;
            this.gridViewComputers.OptionsPrint.PrintHorzLines = false;
            this.gridViewComputers.OptionsPrint.PrintVertLines = false;
            this.gridViewComputers.OptionsPrint.UsePrintStyles = true;
            this.gridViewComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputers.OptionsView.RowAutoHeight = true;
            this.gridViewComputers.OptionsView.ShowFooter = true;
            this.gridViewComputers.OptionsView.ShowGroupPanel = false;
            this.gridViewComputers.OptionsView.ShowHorzLines = false;
            this.gridViewComputers.OptionsView.ShowIndicator = false;
            this.gridViewComputers.OptionsView.ShowVertLines = false;
            this.gridViewComputers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewComputers_KeyDown);
            this.gridViewComputers.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewComputers_RowCellClick);
            // 
            // colComputerImage
            // 
            resources.ApplyResources(this.colComputerImage, "colComputerImage");
            this.colComputerImage.ColumnEdit = this.repositoryItemImageComboBox4;
            this.colComputerImage.FieldName = "ImageIndex";
            this.colComputerImage.Name = "colComputerImage";
            this.colComputerImage.OptionsColumn.AllowEdit = false;
            this.colComputerImage.OptionsColumn.AllowFocus = false;
            this.colComputerImage.OptionsColumn.AllowMove = false;
            this.colComputerImage.OptionsColumn.AllowShowHide = false;
            this.colComputerImage.OptionsColumn.AllowSize = false;
            this.colComputerImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colComputerImage.OptionsColumn.FixedWidth = true;
            this.colComputerImage.OptionsColumn.ReadOnly = true;
            this.colComputerImage.OptionsColumn.ShowCaption = false;
            this.colComputerImage.OptionsColumn.ShowInCustomizationForm = false;
            this.colComputerImage.OptionsColumn.TabStop = false;
            this.colComputerImage.OptionsFilter.AllowAutoFilter = false;
            this.colComputerImage.OptionsFilter.AllowFilter = false;
            this.colComputerImage.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colComputerImage.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox4.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(this.repositoryItemImageComboBox4, "repositoryItemImageComboBox4");
            this.repositoryItemImageComboBox4.DisplayFormat.FormatString = "trilu lilu";
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items"), resources.GetObject("repositoryItemImageComboBox4.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox4.Items2"))))});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.ReadOnly = true;
            this.repositoryItemImageComboBox4.SmallImages = this.imageListComps;
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "Computer_16x16.png");
            // 
            // colComputerName
            // 
            this.colComputerName.AppearanceCell.Options.UseTextOptions = true;
            this.colComputerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colComputerName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colComputerName.AppearanceHeader.Options.UseTextOptions = true;
            this.colComputerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colComputerName, "colComputerName");
            this.colComputerName.FieldName = "ComputerName";
            this.colComputerName.Name = "colComputerName";
            this.colComputerName.OptionsColumn.AllowEdit = false;
            this.colComputerName.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerName.OptionsColumn.AllowShowHide = false;
            this.colComputerName.OptionsColumn.ReadOnly = true;
            this.colComputerName.OptionsFilter.AllowAutoFilter = false;
            this.colComputerName.OptionsFilter.AllowFilter = false;
            this.colComputerName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colComputerName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colComputerName.SummaryItem.DisplayFormat = resources.GetString("colComputerName.SummaryItem.DisplayFormat");
            this.colComputerName.SummaryItem.FieldName = "DisplayName";
            this.colComputerName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colComputerName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colComputerIndex
            // 
            resources.ApplyResources(this.colComputerIndex, "colComputerIndex");
            this.colComputerIndex.FieldName = "ItemIndex";
            this.colComputerIndex.Name = "colComputerIndex";
            this.colComputerIndex.OptionsColumn.AllowEdit = false;
            this.colComputerIndex.OptionsColumn.AllowFocus = false;
            this.colComputerIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colComputerIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colComputerCheck
            // 
            this.colComputerCheck.FieldName = "CheckState";
            resources.ApplyResources(this.colComputerCheck, "colComputerCheck");
            this.colComputerCheck.Name = "colComputerCheck";
            this.colComputerCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colComputerCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colComputerCheck.OptionsColumn.AllowMove = false;
            this.colComputerCheck.OptionsColumn.AllowShowHide = false;
            this.colComputerCheck.OptionsColumn.AllowSize = false;
            this.colComputerCheck.OptionsColumn.FixedWidth = true;
            this.colComputerCheck.OptionsColumn.ShowCaption = false;
            this.colComputerCheck.OptionsFilter.AllowAutoFilter = false;
            this.colComputerCheck.OptionsFilter.AllowFilter = false;
            this.colComputerCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items6"), resources.GetObject("repositoryItemImageComboBox2.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items9"), resources.GetObject("repositoryItemImageComboBox2.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items11"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.ReadOnly = true;
            this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox2.ShowPopupShadow = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.ReadOnly = true;
            this.repositoryItemPictureEdit2.ShowMenu = false;
            // 
            // repositoryItemImageEdit2
            // 
            resources.ApplyResources(this.repositoryItemImageEdit2, "repositoryItemImageEdit2");
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit2.Buttons"))))});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            this.repositoryItemImageEdit2.ReadOnly = true;
            // 
            // repositoryItemImageComboBox5
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox5, "repositoryItemImageComboBox5");
            this.repositoryItemImageComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox5.Buttons"))))});
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "D";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // ckbUseCredentialsDefined
            // 
            resources.ApplyResources(this.ckbUseCredentialsDefined, "ckbUseCredentialsDefined");
            this.ckbUseCredentialsDefined.Checked = true;
            this.ckbUseCredentialsDefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbUseCredentialsDefined.Name = "ckbUseCredentialsDefined";
            this.ckbUseCredentialsDefined.UseVisualStyleBackColor = true;
            this.ckbUseCredentialsDefined.CheckedChanged += new System.EventHandler(this.ckbUseCredentialsDefined_CheckedChanged);
            // 
            // edSNTCPassword
            // 
            resources.ApplyResources(this.edSNTCPassword, "edSNTCPassword");
            this.edSNTCPassword.Name = "edSNTCPassword";
            this.edSNTCPassword.TextChanged += new System.EventHandler(this.edSNTCPassword_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // edUserName
            // 
            resources.ApplyResources(this.edUserName, "edUserName");
            this.edUserName.Name = "edUserName";
            this.edUserName.TextChanged += new System.EventHandler(this.edUserName_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbAuthenticate
            // 
            resources.ApplyResources(this.cmbAuthenticate, "cmbAuthenticate");
            this.cmbAuthenticate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthenticate.FormattingEnabled = true;
            this.cmbAuthenticate.Items.AddRange(new object[] {
            resources.GetString("cmbAuthenticate.Items"),
            resources.GetString("cmbAuthenticate.Items1"),
            resources.GetString("cmbAuthenticate.Items2")});
            this.cmbAuthenticate.Name = "cmbAuthenticate";
            this.cmbAuthenticate.SelectedIndexChanged += new System.EventHandler(this.cmbAuthenticate_SelectedIndexChanged);
            // 
            // lblAuthenticateUsing
            // 
            resources.ApplyResources(this.lblAuthenticateUsing, "lblAuthenticateUsing");
            this.lblAuthenticateUsing.Name = "lblAuthenticateUsing";
            // 
            // btnExportDeploySoftwares
            // 
            resources.ApplyResources(this.btnExportDeploySoftwares, "btnExportDeploySoftwares");
            this.btnExportDeploySoftwares.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExportDeploySoftwares.Name = "btnExportDeploySoftwares";
            this.btnExportDeploySoftwares.UseVisualStyleBackColor = false;
            this.btnExportDeploySoftwares.Click += new System.EventHandler(this.btnExportDeploySoftwares_Click);
            // 
            // btnImportDeploysoftwares
            // 
            resources.ApplyResources(this.btnImportDeploysoftwares, "btnImportDeploysoftwares");
            this.btnImportDeploysoftwares.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnImportDeploysoftwares.Name = "btnImportDeploysoftwares";
            this.btnImportDeploysoftwares.UseVisualStyleBackColor = false;
            this.btnImportDeploysoftwares.Click += new System.EventHandler(this.btnImportDeploysoftwares_Click);
            // 
            // btnRemoveSoftware
            // 
            resources.ApplyResources(this.btnRemoveSoftware, "btnRemoveSoftware");
            this.btnRemoveSoftware.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRemoveSoftware.Name = "btnRemoveSoftware";
            this.btnRemoveSoftware.UseVisualStyleBackColor = false;
            this.btnRemoveSoftware.Click += new System.EventHandler(this.btnRemoveSoftware_Click);
            // 
            // btnEditSoftware
            // 
            resources.ApplyResources(this.btnEditSoftware, "btnEditSoftware");
            this.btnEditSoftware.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEditSoftware.Name = "btnEditSoftware";
            this.btnEditSoftware.UseVisualStyleBackColor = false;
            this.btnEditSoftware.Click += new System.EventHandler(this.btnEditSoftware_Click);
            // 
            // btnAddSoftware
            // 
            resources.ApplyResources(this.btnAddSoftware, "btnAddSoftware");
            this.btnAddSoftware.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAddSoftware.Name = "btnAddSoftware";
            this.btnAddSoftware.UseVisualStyleBackColor = false;
            this.btnAddSoftware.Click += new System.EventHandler(this.btnAddSoftware_Click);
            // 
            // btnDeployOptions
            // 
            resources.ApplyResources(this.btnDeployOptions, "btnDeployOptions");
            this.btnDeployOptions.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDeployOptions.Name = "btnDeployOptions";
            this.btnDeployOptions.UseVisualStyleBackColor = false;
            this.btnDeployOptions.Click += new System.EventHandler(this.btnDeployOptions_Click);
            // 
            // btnSBCStart
            // 
            resources.ApplyResources(this.btnSBCStart, "btnSBCStart");
            this.btnSBCStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSBCStart.Name = "btnSBCStart";
            this.btnSBCStart.UseVisualStyleBackColor = false;
            this.btnSBCStart.Click += new System.EventHandler(this.btnSBCStart_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dtSBCDeployOnTime
            // 
            resources.ApplyResources(this.dtSBCDeployOnTime, "dtSBCDeployOnTime");
            this.dtSBCDeployOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtSBCDeployOnTime.Name = "dtSBCDeployOnTime";
            this.dtSBCDeployOnTime.ShowUpDown = true;
            // 
            // dtSBCDeployOnDate
            // 
            resources.ApplyResources(this.dtSBCDeployOnDate, "dtSBCDeployOnDate");
            this.dtSBCDeployOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSBCDeployOnDate.Name = "dtSBCDeployOnDate";
            // 
            // rbSBCDeployOn
            // 
            resources.ApplyResources(this.rbSBCDeployOn, "rbSBCDeployOn");
            this.rbSBCDeployOn.Name = "rbSBCDeployOn";
            this.rbSBCDeployOn.UseVisualStyleBackColor = true;
            this.rbSBCDeployOn.CheckedChanged += new System.EventHandler(this.rbSBCDeployOn_CheckedChanged);
            // 
            // rbSBCDeployImmediately
            // 
            resources.ApplyResources(this.rbSBCDeployImmediately, "rbSBCDeployImmediately");
            this.rbSBCDeployImmediately.Checked = true;
            this.rbSBCDeployImmediately.Name = "rbSBCDeployImmediately";
            this.rbSBCDeployImmediately.TabStop = true;
            this.rbSBCDeployImmediately.UseVisualStyleBackColor = true;
            // 
            // lblSBCOption3
            // 
            resources.ApplyResources(this.lblSBCOption3, "lblSBCOption3");
            this.lblSBCOption3.Name = "lblSBCOption3";
            // 
            // pbSBCOption3
            // 
            resources.ApplyResources(this.pbSBCOption3, "pbSBCOption3");
            this.pbSBCOption3.Name = "pbSBCOption3";
            this.pbSBCOption3.TabStop = false;
            // 
            // lblSBCOption2
            // 
            resources.ApplyResources(this.lblSBCOption2, "lblSBCOption2");
            this.lblSBCOption2.Name = "lblSBCOption2";
            // 
            // pbSBCOption2
            // 
            resources.ApplyResources(this.pbSBCOption2, "pbSBCOption2");
            this.pbSBCOption2.Name = "pbSBCOption2";
            this.pbSBCOption2.TabStop = false;
            // 
            // lblSBCOption1
            // 
            resources.ApplyResources(this.lblSBCOption1, "lblSBCOption1");
            this.lblSBCOption1.Name = "lblSBCOption1";
            // 
            // pbSBCOption1
            // 
            resources.ApplyResources(this.pbSBCOption1, "pbSBCOption1");
            this.pbSBCOption1.Name = "pbSBCOption1";
            this.pbSBCOption1.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lblLoadingTitle
            // 
            resources.ApplyResources(this.lblLoadingTitle, "lblLoadingTitle");
            this.lblLoadingTitle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLoadingTitle.Name = "lblLoadingTitle";
            // 
            // pnlLoading
            // 
            resources.ApplyResources(this.pnlLoading, "pnlLoading");
            this.pnlLoading.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLoading.Controls.Add(this.lblLoadingTitle);
            this.pnlLoading.Controls.Add(this.pictureBox3);
            this.pnlLoading.Name = "pnlLoading";
            // 
            // backgroundWorkerImport
            // 
            this.backgroundWorkerImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerImport_DoWork);
            this.backgroundWorkerImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerImport_RunWorkerCompleted);
            // 
            // backgroundWorkerExport
            // 
            this.backgroundWorkerExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerExport_DoWork);
            this.backgroundWorkerExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerExport_RunWorkerCompleted);
            // 
            // workerLaunchDeployment
            // 
            this.workerLaunchDeployment.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLaunchDeployment_DoWork);
            this.workerLaunchDeployment.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLaunchDeployment_RunWorkerCompleted);
            // 
            // imglstOperatingSystems
            // 
            this.imglstOperatingSystems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOperatingSystems.ImageStream")));
            this.imglstOperatingSystems.TransparentColor = System.Drawing.Color.Magenta;
            this.imglstOperatingSystems.Images.SetKeyName(0, "Computer_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(1, "Windows98_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(2, "02.oswinme.gif");
            this.imglstOperatingSystems.Images.SetKeyName(3, "04.oswin2k.gif");
            this.imglstOperatingSystems.Images.SetKeyName(4, "windows_XP_modif_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(5, "Windows_general_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(6, "windows_NT_modif_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(7, "windows_vista_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(8, "9.gif");
            this.imglstOperatingSystems.Images.SetKeyName(9, "upArrow.gif");
            this.imglstOperatingSystems.Images.SetKeyName(10, "downArrow.gif");
            this.imglstOperatingSystems.Images.SetKeyName(11, "windows_7_modif_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(12, "Patch_1.png");
            this.imglstOperatingSystems.Images.SetKeyName(13, "Patch_2.png");
            this.imglstOperatingSystems.Images.SetKeyName(14, "uncheck.png");
            this.imglstOperatingSystems.Images.SetKeyName(15, "check.png");
            this.imglstOperatingSystems.Images.SetKeyName(16, "Patch_3.png");
            this.imglstOperatingSystems.Images.SetKeyName(17, "Patch_4.png");
            this.imglstOperatingSystems.Images.SetKeyName(18, "Patch_5.png");
            // 
            // DeployCustomSoftware
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDeployMicrosoftPatchesMain);
            this.Controls.Add(this.pnlLoading);
            this.Name = "DeployCustomSoftware";
            this.pnlDeployMicrosoftPatchesMain.ResumeLayout(false);
            this.tcDeployMicrosoftPatches.ResumeLayout(false);
            this.tpSortByComputers.ResumeLayout(false);
            this.tpSortByComputers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.contextMenuSoftwares.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).EndInit();
            this.contextMenuComputers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSBCOption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel pnlDeployMicrosoftPatchesMain;
        private TabControlEx tcDeployMicrosoftPatches;
        private System.Windows.Forms.TabPage tpSortByComputers;
        private System.Windows.Forms.Label lblSBCOption1;
        private System.Windows.Forms.PictureBox pbSBCOption1;
        private System.Windows.Forms.Label lblSBCOption2;
        private System.Windows.Forms.PictureBox pbSBCOption2;
        private System.Windows.Forms.Button btnDeployOptions;
        private System.Windows.Forms.Button btnSBCStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtSBCDeployOnTime;
        private System.Windows.Forms.DateTimePicker dtSBCDeployOnDate;
        private System.Windows.Forms.RadioButton rbSBCDeployOn;
        private System.Windows.Forms.RadioButton rbSBCDeployImmediately;
        private System.Windows.Forms.Label lblSBCOption3;
        private System.Windows.Forms.PictureBox pbSBCOption3;
        private System.Windows.Forms.ContextMenuStrip contextMenuSoftwares;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblLoadingTitle;
        private System.Windows.Forms.Panel pnlLoading;
        private System.ComponentModel.BackgroundWorker workerLoadSubitems;
        private System.Windows.Forms.Button btnEditSoftware;
        private System.Windows.Forms.Button btnAddSoftware;
        private System.Windows.Forms.Button btnRemoveSoftware;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Button btnExportDeploySoftwares;
        private System.Windows.Forms.Button btnImportDeploysoftwares;
        private System.ComponentModel.BackgroundWorker backgroundWorkerImport;
        private System.ComponentModel.BackgroundWorker backgroundWorkerExport;
        private System.ComponentModel.BackgroundWorker workerLaunchDeployment;
        internal System.Windows.Forms.CheckBox ckbUseCredentialsDefined;
        internal System.Windows.Forms.TextBox edSNTCPassword;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox edUserName;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbAuthenticate;
        private System.Windows.Forms.Label lblAuthenticateUsing;
        private System.Windows.Forms.ContextMenuStrip contextMenuComputers;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl dgvComputers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComputers;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.Windows.Forms.ImageList imageListComps;
        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraGrid.Columns.GridColumn colSoftwareLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colParameters;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxiliaryFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.ImageList imglstPatches;
        private System.Windows.Forms.ImageList imglstOperatingSystems;
    }
}
