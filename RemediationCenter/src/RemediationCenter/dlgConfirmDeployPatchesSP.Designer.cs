using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Cryptography;

using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace RemediationCenter
{
    partial class dlgConfirmDeployPatchesSP
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConfirmDeployPatchesSP));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewComputersPatchesSP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComputerCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imglstOperatingSystems = new System.Windows.Forms.ImageList(this.components);
            this.colComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputerIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvPatchesSP = new DevExpress.XtraGrid.GridControl();
            this.contextMenuSBPPatches = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.showGroupByBoxPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.patchInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPatchesSP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListPatchList = new System.Windows.Forms.ImageList(this.components);
            this.colKBArticle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulletin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliesTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edDatePosted = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarningMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbWarningMessages = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewComputersMalwareProtection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMPComputersCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPComputersImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMPComputersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPOperatingSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPComputersItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPApplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvMalwareProtection = new DevExpress.XtraGrid.GridControl();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.oESISActionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMalwareProtection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMPImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVLOESIS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imglstOESIS = new System.Windows.Forms.ImageList(this.components);
            this.colMPItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMPActionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewComputersApplications = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUAComputersCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAComputersImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colUAComputersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAOperatingSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAComputersItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvUninstallApplications = new DevExpress.XtraGrid.GridControl();
            this.contextMenuUA = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewApplications = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUAImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colUAVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUACheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAPublisher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemImageComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipControllerWarning = new DevExpress.Utils.ToolTipController(this.components);
            this.pbPatchesSP = new System.Windows.Forms.PictureBox();
            this.lblDescriptionPatchesSP = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRemediate = new System.Windows.Forms.Button();
            this.imageListState = new System.Windows.Forms.ImageList(this.components);
            this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressDescription = new System.Windows.Forms.Label();
            this.backgroundProcessPatches = new System.ComponentModel.BackgroundWorker();
            this.tcDeployConfirmation = new DevExpress.XtraTab.XtraTabControl();
            this.tpDeployPatchesSP = new DevExpress.XtraTab.XtraTabPage();
            this.pnlWarningDeployPatchesSP = new System.Windows.Forms.Panel();
            this.lblWarningDeployPatchesSP = new System.Windows.Forms.Label();
            this.pbWarningDeployPatchesSP = new System.Windows.Forms.PictureBox();
            this.tpMalwareProtection = new DevExpress.XtraTab.XtraTabPage();
            this.pbMalwareProtection = new System.Windows.Forms.PictureBox();
            this.lblDescriptionMalwareProtection = new System.Windows.Forms.Label();
            this.tpUninstallApplications = new DevExpress.XtraTab.XtraTabPage();
            this.pbUninstallApplications = new System.Windows.Forms.PictureBox();
            this.lblDescriptionUninstallApplications = new System.Windows.Forms.Label();
            this.contextMenuSBPComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.marqueeProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.backgroundDeploy = new System.ComponentModel.BackgroundWorker();
            this.contextMenuComputersMP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuComputersUA = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersPatchesSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatchesSP)).BeginInit();
            this.contextMenuSBPPatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patchInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatchesSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarningMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersMalwareProtection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMalwareProtection)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oESISActionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMalwareProtection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVLOESIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUninstallApplications)).BeginInit();
            this.contextMenuUA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatchesSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDeployConfirmation)).BeginInit();
            this.tcDeployConfirmation.SuspendLayout();
            this.tpDeployPatchesSP.SuspendLayout();
            this.pnlWarningDeployPatchesSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningDeployPatchesSP)).BeginInit();
            this.tpMalwareProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMalwareProtection)).BeginInit();
            this.tpUninstallApplications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUninstallApplications)).BeginInit();
            this.contextMenuSBPComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).BeginInit();
            this.contextMenuComputersMP.SuspendLayout();
            this.contextMenuComputersUA.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewComputersPatchesSP
            // 
            this.gridViewComputersPatchesSP.ChildGridLevelName = "PatchComputers";
            this.gridViewComputersPatchesSP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComputerCheck,
            this.colComputerImage,
            this.colComputerName,
            this.colComputerLanguage,
            this.colComputerNotes,
            this.colComputerIndex});
            this.gridViewComputersPatchesSP.GridControl = this.dgvPatchesSP;
            this.gridViewComputersPatchesSP.Images = this.imageList1;
            this.gridViewComputersPatchesSP.Name = "gridViewComputersPatchesSP";
            this.gridViewComputersPatchesSP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersPatchesSP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersPatchesSP.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewComputersPatchesSP.OptionsBehavior.Editable = false;
            this.gridViewComputersPatchesSP.OptionsCustomization.AllowFilter = false;
            this.gridViewComputersPatchesSP.OptionsCustomization.AllowGroup = false;
            this.gridViewComputersPatchesSP.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComputersPatchesSP.OptionsDetail.ShowDetailTabs = false;
            this.gridViewComputersPatchesSP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputersPatchesSP.OptionsView.ShowGroupPanel = false;
            this.gridViewComputersPatchesSP.OptionsView.ShowHorzLines = false;
            this.gridViewComputersPatchesSP.OptionsView.ShowIndicator = false;
            this.gridViewComputersPatchesSP.OptionsView.ShowPreviewLines = false;
            this.gridViewComputersPatchesSP.OptionsView.ShowVertLines = false;
            this.gridViewComputersPatchesSP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewComputers_KeyDown);
            this.gridViewComputersPatchesSP.Click += new System.EventHandler(this.gridViewComputers_Click);
            this.gridViewComputersPatchesSP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewComputers_MouseDown);
            this.gridViewComputersPatchesSP.RowCellClick += new RowCellClickEventHandler(this.gridViewComputers_RowCellClick);
            // 
            // colComputerCheck
            // 
            this.colComputerCheck.Caption = "gridColumn1";
            this.colComputerCheck.FieldName = "CheckState";
            this.colComputerCheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colComputerCheck.ImageIndex = 2;
            this.colComputerCheck.Name = "colComputerCheck";
            this.colComputerCheck.OptionsColumn.AllowEdit = false;
            this.colComputerCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colComputerCheck.OptionsColumn.AllowMove = false;
            this.colComputerCheck.OptionsColumn.AllowShowHide = false;
            this.colComputerCheck.OptionsColumn.AllowSize = false;
            this.colComputerCheck.OptionsColumn.FixedWidth = true;
            this.colComputerCheck.OptionsFilter.AllowAutoFilter = false;
            this.colComputerCheck.OptionsFilter.AllowFilter = false;
            this.colComputerCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colComputerCheck.Visible = true;
            this.colComputerCheck.VisibleIndex = 0;
            this.colComputerCheck.Width = 34;
            // 
            // colComputerImage
            // 
            this.colComputerImage.Caption = "gridColumn2";
            this.colComputerImage.ColumnEdit = this.repositoryItemImageComboBox3;
            this.colComputerImage.FieldName = "ImageIndex";
            this.colComputerImage.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colComputerImage.ImageIndex = 1;
            this.colComputerImage.Name = "colComputerImage";
            this.colComputerImage.OptionsColumn.AllowEdit = false;
            this.colComputerImage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colComputerImage.OptionsColumn.AllowMove = false;
            this.colComputerImage.OptionsColumn.AllowShowHide = false;
            this.colComputerImage.OptionsColumn.AllowSize = false;
            this.colComputerImage.OptionsColumn.FixedWidth = true;
            this.colComputerImage.OptionsColumn.ShowCaption = false;
            this.colComputerImage.OptionsFilter.AllowAutoFilter = false;
            this.colComputerImage.OptionsFilter.AllowFilter = false;
            this.colComputerImage.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colComputerImage.Visible = true;
            this.colComputerImage.VisibleIndex = 1;
            this.colComputerImage.Width = 31;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imglstOperatingSystems;
            // 
            // imglstOperatingSystems
            // 
            this.imglstOperatingSystems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOperatingSystems.ImageStream")));
            this.imglstOperatingSystems.TransparentColor = System.Drawing.Color.Magenta;
            this.imglstOperatingSystems.Images.SetKeyName(0, "Computer_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(1, "Windows98_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(2, "02.oswinme.gif");
            this.imglstOperatingSystems.Images.SetKeyName(3, "04.oswin2k.gif");
            this.imglstOperatingSystems.Images.SetKeyName(4, "windows_XP_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(5, "Windows_general_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(6, "windows_NT_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(7, "windows_vista_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(8, "windows_2008_16x16.png");
            this.imglstOperatingSystems.Images.SetKeyName(9, "windows_7_16x16.png");
            // 
            // colComputerName
            // 
            this.colComputerName.Caption = "Computer name";
            this.colComputerName.FieldName = "ComputerName";
            this.colComputerName.Name = "colComputerName";
            this.colComputerName.OptionsColumn.AllowEdit = false;
            this.colComputerName.OptionsColumn.AllowShowHide = false;
            this.colComputerName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colComputerName.Visible = true;
            this.colComputerName.VisibleIndex = 2;
            this.colComputerName.Width = 174;
            // 
            // colComputerLanguage
            // 
            this.colComputerLanguage.Caption = "Language";
            this.colComputerLanguage.FieldName = "Language";
            this.colComputerLanguage.Name = "colComputerLanguage";
            this.colComputerLanguage.OptionsColumn.AllowEdit = false;
            this.colComputerLanguage.OptionsColumn.AllowShowHide = false;
            this.colComputerLanguage.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colComputerLanguage.Visible = true;
            this.colComputerLanguage.VisibleIndex = 3;
            this.colComputerLanguage.Width = 190;
            // 
            // colComputerNotes
            // 
            this.colComputerNotes.Caption = "Operating system";
            this.colComputerNotes.FieldName = "ComputerOS";
            this.colComputerNotes.Name = "colComputerNotes";
            this.colComputerNotes.OptionsColumn.AllowEdit = false;
            this.colComputerNotes.OptionsColumn.AllowShowHide = false;
            this.colComputerNotes.Visible = true;
            this.colComputerNotes.VisibleIndex = 4;
            this.colComputerNotes.Width = 445;
            // 
            // colComputerIndex
            // 
            this.colComputerIndex.Caption = "Computer Index";
            this.colComputerIndex.FieldName = "ItemIndex";
            this.colComputerIndex.Name = "colComputerIndex";
            // 
            // dgvPatchesSP
            // 
            this.dgvPatchesSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPatchesSP.ContextMenuStrip = this.contextMenuSBPPatches;
            this.dgvPatchesSP.DataSource = this.patchInfoBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewComputersPatchesSP;
            gridLevelNode1.RelationName = "Computers";
            this.dgvPatchesSP.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgvPatchesSP.Location = new System.Drawing.Point(12, 50);
            this.dgvPatchesSP.LookAndFeel.SkinName = "iMaginary";
            this.dgvPatchesSP.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvPatchesSP.MainView = this.gridViewPatchesSP;
            this.dgvPatchesSP.Name = "dgvPatchesSP";
            this.dgvPatchesSP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposCmbOS,
            this.repositoryItemImageComboBox3,
            this.repositoryItemComboBox1,
            this.edDatePosted,
            this.repositoryItemMemoEdit1,
            this.cmbWarningMessages});
            this.dgvPatchesSP.Size = new System.Drawing.Size(830, 296);
            this.dgvPatchesSP.TabIndex = 159;
            this.dgvPatchesSP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPatchesSP,
            this.gridView1,
            this.gridViewComputersPatchesSP});
            this.dgvPatchesSP.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.dgvItems2_FocusedViewChanged);
            // 
            // contextMenuSBPPatches
            // 
            this.contextMenuSBPPatches.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.showGroupByBoxPanelToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem13,
            this.toolStripSeparator3,
            this.toolStripMenuItem14,
            this.toolStripSeparator4,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17});
            this.contextMenuSBPPatches.Name = "contextMenuSBCPatches";
            this.contextMenuSBPPatches.Size = new System.Drawing.Size(176, 176);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem11.Text = "Check all";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem12.Text = "Uncheck all";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // showGroupByBoxPanelToolStripMenuItem
            // 
            this.showGroupByBoxPanelToolStripMenuItem.Name = "showGroupByBoxPanelToolStripMenuItem";
            this.showGroupByBoxPanelToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.showGroupByBoxPanelToolStripMenuItem.Text = "Show group by box";
            this.showGroupByBoxPanelToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem13.Text = "Refresh states";
            this.toolStripMenuItem13.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem14.Text = "More details";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem15.Text = "Bulletin info...";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(172, 6);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem16.Text = "Open web location...";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem17.Text = "Properties";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // patchInfoBindingSource
            // 
            this.patchInfoBindingSource.DataSource = typeof(Utils.PatchInfo);
            // 
            // gridViewPatchesSP
            // 
            this.gridViewPatchesSP.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewPatchesSP.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewPatchesSP.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewPatchesSP.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewPatchesSP.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewPatchesSP.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewPatchesSP.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewPatchesSP.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPatchesSP.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewPatchesSP.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewPatchesSP.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewPatchesSP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colKBArticle,
            this.colBulletin,
            this.colItemIndex,
            this.colCheck,
            this.colItemTitle,
            this.colAppliesTo,
            this.colDatePosted,
            this.colSeverity,
            this.colWarningMessage});
            this.gridViewPatchesSP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.Default;
            this.gridViewPatchesSP.GridControl = this.dgvPatchesSP;
            this.gridViewPatchesSP.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewPatchesSP.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "KBArticle", this.colKBArticle, "Count={0}")});
            this.gridViewPatchesSP.Images = this.imageList1;
            this.gridViewPatchesSP.Name = "gridViewPatchesSP";
            this.gridViewPatchesSP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPatchesSP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPatchesSP.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewPatchesSP.OptionsBehavior.Editable = false;
            this.gridViewPatchesSP.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewPatchesSP.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPatchesSP.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewPatchesSP.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewPatchesSP.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPatchesSP.OptionsPrint.PrintDetails = true;
            this.gridViewPatchesSP.OptionsPrint.PrintFilterInfo = true;
            this.gridViewPatchesSP.OptionsPrint.PrintHorzLines = false;
            this.gridViewPatchesSP.OptionsPrint.PrintVertLines = false;
            this.gridViewPatchesSP.OptionsPrint.UsePrintStyles = true;
            this.gridViewPatchesSP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPatchesSP.OptionsView.ColumnAutoWidth = false;
            this.gridViewPatchesSP.OptionsView.RowAutoHeight = true;
            this.gridViewPatchesSP.OptionsView.ShowFooter = true;
            this.gridViewPatchesSP.OptionsView.ShowGroupPanel = false;
            this.gridViewPatchesSP.OptionsView.ShowHorzLines = false;
            this.gridViewPatchesSP.OptionsView.ShowIndicator = false;
            this.gridViewPatchesSP.OptionsView.ShowVertLines = false;
            this.gridViewPatchesSP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewPatchesSP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItemList_KeyDown);
            this.gridViewPatchesSP.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewItemList_MasterRowExpanded);
            this.gridViewPatchesSP.DoubleClick += new System.EventHandler(this.gridViewItemList_DoubleClick);
            this.gridViewPatchesSP.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewItemList_RowCellClick);
            this.gridViewPatchesSP.MasterRowCollapsed += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewItemList_MasterRowCollapsed);
            // 
            // colImageIndex
            // 
            this.colImageIndex.Caption = "Severity";
            this.colImageIndex.ColumnEdit = this.reposCmbVL;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colImageIndex.ImageIndex = 1;
            this.colImageIndex.MinWidth = 10;
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowEdit = false;
            this.colImageIndex.OptionsColumn.AllowFocus = false;
            this.colImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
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
            this.colImageIndex.Visible = true;
            this.colImageIndex.VisibleIndex = 1;
            this.colImageIndex.Width = 31;
            // 
            // reposCmbVL
            // 
            this.reposCmbVL.AutoHeight = false;
            this.reposCmbVL.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbVL.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Critical", -1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Critical", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Important", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Moderate", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Low", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 3)});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.NullText = "0";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imageListPatchList;
            // 
            // imageListPatchList
            // 
            this.imageListPatchList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPatchList.ImageStream")));
            this.imageListPatchList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPatchList.Images.SetKeyName(0, "MissingPatches_new_16x16.png");
            this.imageListPatchList.Images.SetKeyName(1, "MissingPatches_Medium_16x16.png");
            this.imageListPatchList.Images.SetKeyName(2, "Missing_patches_low_16x16.png");
            this.imageListPatchList.Images.SetKeyName(3, "InstalledPatches_new_16x16.png");
            this.imageListPatchList.Images.SetKeyName(4, "Installed_Patches_16x16_modif.png");
            this.imageListPatchList.Images.SetKeyName(5, "InstalledUpdates16x16.png");
            this.imageListPatchList.Images.SetKeyName(6, "highSecurityUpdate16x16.png");
            this.imageListPatchList.Images.SetKeyName(7, "MediumSecurityUpdate16x16.png");
            this.imageListPatchList.Images.SetKeyName(8, "LowSecurityUpdate16x16.png");
            this.imageListPatchList.Images.SetKeyName(9, "WarningIcon_16x16.png");
            // 
            // colKBArticle
            // 
            this.colKBArticle.AppearanceCell.Options.UseTextOptions = true;
            this.colKBArticle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colKBArticle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKBArticle.AppearanceHeader.Options.UseTextOptions = true;
            this.colKBArticle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colKBArticle.Caption = "KB Article";
            this.colKBArticle.FieldName = "Name";
            this.colKBArticle.Name = "colKBArticle";
            this.colKBArticle.OptionsColumn.AllowEdit = false;
            this.colKBArticle.OptionsColumn.AllowIncrementalSearch = false;
            this.colKBArticle.OptionsColumn.AllowShowHide = false;
            this.colKBArticle.OptionsColumn.ReadOnly = true;
            this.colKBArticle.OptionsColumn.ShowInCustomizationForm = false;
            this.colKBArticle.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colKBArticle.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colKBArticle.SummaryItem.DisplayFormat = "Count={0}";
            this.colKBArticle.SummaryItem.FieldName = "DisplayName";
            this.colKBArticle.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colKBArticle.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colKBArticle.Width = 109;
            // 
            // colBulletin
            // 
            this.colBulletin.AppearanceCell.Options.UseTextOptions = true;
            this.colBulletin.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBulletin.AppearanceHeader.Options.UseTextOptions = true;
            this.colBulletin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBulletin.Caption = "Bulletin";
            this.colBulletin.FieldName = "BulletinID";
            this.colBulletin.Name = "colBulletin";
            this.colBulletin.OptionsColumn.AllowEdit = false;
            this.colBulletin.OptionsColumn.AllowIncrementalSearch = false;
            this.colBulletin.OptionsColumn.AllowShowHide = false;
            this.colBulletin.OptionsColumn.ShowInCustomizationForm = false;
            this.colBulletin.SummaryItem.DisplayFormat = "Count={0}";
            this.colBulletin.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBulletin.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBulletin.Visible = true;
            this.colBulletin.VisibleIndex = 2;
            this.colBulletin.Width = 93;
            // 
            // colItemIndex
            // 
            this.colItemIndex.Caption = "Item Index";
            this.colItemIndex.FieldName = "ItemIndex";
            this.colItemIndex.Name = "colItemIndex";
            this.colItemIndex.OptionsColumn.AllowEdit = false;
            this.colItemIndex.OptionsColumn.AllowFocus = false;
            this.colItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemIndex.OptionsColumn.AllowShowHide = false;
            this.colItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colCheck
            // 
            this.colCheck.FieldName = "CheckState";
            this.colCheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colCheck.ImageIndex = 2;
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowShowHide = false;
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.FixedWidth = true;
            this.colCheck.OptionsColumn.ShowCaption = false;
            this.colCheck.OptionsFilter.AllowAutoFilter = false;
            this.colCheck.OptionsFilter.AllowFilter = false;
            this.colCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 34;
            // 
            // colItemTitle
            // 
            this.colItemTitle.Caption = "Title";
            this.colItemTitle.FieldName = "Title";
            this.colItemTitle.Name = "colItemTitle";
            this.colItemTitle.OptionsColumn.AllowShowHide = false;
            this.colItemTitle.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colItemTitle.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colItemTitle.Visible = true;
            this.colItemTitle.VisibleIndex = 3;
            this.colItemTitle.Width = 340;
            // 
            // colAppliesTo
            // 
            this.colAppliesTo.Caption = "Applies to";
            this.colAppliesTo.FieldName = "AppliesToCategory";
            this.colAppliesTo.Name = "colAppliesTo";
            this.colAppliesTo.OptionsColumn.AllowShowHide = false;
            this.colAppliesTo.Width = 163;
            // 
            // colDatePosted
            // 
            this.colDatePosted.Caption = "Date posted";
            this.colDatePosted.ColumnEdit = this.edDatePosted;
            this.colDatePosted.FieldName = "PostedDate";
            this.colDatePosted.MinWidth = 95;
            this.colDatePosted.Name = "colDatePosted";
            this.colDatePosted.OptionsColumn.AllowShowHide = false;
            this.colDatePosted.Width = 95;
            // 
            // edDatePosted
            // 
            this.edDatePosted.AutoHeight = false;
            this.edDatePosted.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edDatePosted.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edDatePosted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDatePosted.EditFormat.FormatString = "yyyy-MM-dd";
            this.edDatePosted.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDatePosted.Name = "edDatePosted";
            this.edDatePosted.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.edDatePosted.NullText = "-";
            this.edDatePosted.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colSeverity
            // 
            this.colSeverity.Caption = "Severity";
            this.colSeverity.FieldName = "SeverityText";
            this.colSeverity.Name = "colSeverity";
            this.colSeverity.OptionsColumn.AllowShowHide = false;
            this.colSeverity.Width = 101;
            // 
            // colWarningMessage
            // 
            this.colWarningMessage.Caption = "Notes";
            this.colWarningMessage.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colWarningMessage.FieldName = "WarningMessage";
            this.colWarningMessage.Name = "colWarningMessage";
            this.colWarningMessage.OptionsColumn.AllowShowHide = false;
            this.colWarningMessage.Visible = true;
            this.colWarningMessage.VisibleIndex = 4;
            this.colWarningMessage.Width = 300;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "WarningIcon_16x16.png");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            // 
            // reposCmbOS
            // 
            this.reposCmbOS.Appearance.Options.UseTextOptions = true;
            this.reposCmbOS.AppearanceReadOnly.Options.UseTextOptions = true;
            this.reposCmbOS.AutoHeight = false;
            this.reposCmbOS.DisplayFormat.FormatString = "trilu lilu";
            this.reposCmbOS.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 98", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows ME", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows NT", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2000", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows XP", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2003", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows Vista", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2008", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 7", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("REDHAT", 10, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sun OS", 11, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mac OS", 12, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Novell", 13, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fedora", 14, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Suse", 15, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mandrake", 16, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PCLinux OS", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Debian", 18, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ubuntu", 19, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Gentoo", 20, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slack", 21, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FreeBSD", 22, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OpenBSD", 23, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NetBSD", 24, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cent OS", 25, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Frugalware", 26, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Knoppix", 27, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Linux", 28, 28)});
            this.reposCmbOS.Name = "reposCmbOS";
            this.reposCmbOS.ReadOnly = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cmbWarningMessages
            // 
            this.cmbWarningMessages.AutoHeight = false;
            this.cmbWarningMessages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWarningMessages.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("This patch is superseded by a newer one", "This patch is superseded by a newer one", 9)});
            this.cmbWarningMessages.Name = "cmbWarningMessages";
            this.cmbWarningMessages.SmallImages = this.imageListPatchList;
            // 
            // gridView1
            // 
            this.gridView1.ChildGridLevelName = "PatchComputers";
            this.gridView1.GridControl = this.dgvPatchesSP;
            this.gridView1.Name = "gridView1";
            // 
            // gridViewComputersMalwareProtection
            // 
            this.gridViewComputersMalwareProtection.ChildGridLevelName = "PatchComputers";
            this.gridViewComputersMalwareProtection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMPComputersCheck,
            this.colMPComputersImageIndex,
            this.colMPComputersName,
            this.colMPOperatingSystem,
            this.colMPComputersItemIndex,
            this.colMPApplicationName});
            this.gridViewComputersMalwareProtection.GridControl = this.dgvMalwareProtection;
            this.gridViewComputersMalwareProtection.Images = this.imageList1;
            this.gridViewComputersMalwareProtection.Name = "gridViewComputersMalwareProtection";
            this.gridViewComputersMalwareProtection.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersMalwareProtection.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersMalwareProtection.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewComputersMalwareProtection.OptionsBehavior.Editable = false;
            this.gridViewComputersMalwareProtection.OptionsCustomization.AllowFilter = false;
            this.gridViewComputersMalwareProtection.OptionsCustomization.AllowGroup = false;
            this.gridViewComputersMalwareProtection.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComputersMalwareProtection.OptionsDetail.ShowDetailTabs = false;
            this.gridViewComputersMalwareProtection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputersMalwareProtection.OptionsView.ShowGroupPanel = false;
            this.gridViewComputersMalwareProtection.OptionsView.ShowHorzLines = false;
            this.gridViewComputersMalwareProtection.OptionsView.ShowIndicator = false;
            this.gridViewComputersMalwareProtection.OptionsView.ShowPreviewLines = false;
            this.gridViewComputersMalwareProtection.OptionsView.ShowVertLines = false;
            this.gridViewComputersMalwareProtection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewComputersMalwareProtection_KeyDown);
            this.gridViewComputersMalwareProtection.Click += new System.EventHandler(this.gridViewComputersMalwareProtection_Click);
            this.gridViewComputersMalwareProtection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewComputersMalwareProtection_MouseDown);
            this.gridViewComputersMalwareProtection.RowCellClick += new RowCellClickEventHandler(this.gridViewComputersMalwareProtection_RowCellClick);
            // 
            // colMPComputersCheck
            // 
            this.colMPComputersCheck.Caption = "gridColumn1";
            this.colMPComputersCheck.FieldName = "CheckState";
            this.colMPComputersCheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMPComputersCheck.ImageIndex = 2;
            this.colMPComputersCheck.Name = "colMPComputersCheck";
            this.colMPComputersCheck.OptionsColumn.AllowEdit = false;
            this.colMPComputersCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMPComputersCheck.OptionsColumn.AllowMove = false;
            this.colMPComputersCheck.OptionsColumn.AllowShowHide = false;
            this.colMPComputersCheck.OptionsColumn.AllowSize = false;
            this.colMPComputersCheck.OptionsColumn.FixedWidth = true;
            this.colMPComputersCheck.OptionsFilter.AllowAutoFilter = false;
            this.colMPComputersCheck.OptionsFilter.AllowFilter = false;
            this.colMPComputersCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colMPComputersCheck.Visible = true;
            this.colMPComputersCheck.VisibleIndex = 0;
            this.colMPComputersCheck.Width = 34;
            // 
            // colMPComputersImageIndex
            // 
            this.colMPComputersImageIndex.Caption = "gridColumn2";
            this.colMPComputersImageIndex.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colMPComputersImageIndex.FieldName = "ImageIndex";
            this.colMPComputersImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMPComputersImageIndex.ImageIndex = 1;
            this.colMPComputersImageIndex.Name = "colMPComputersImageIndex";
            this.colMPComputersImageIndex.OptionsColumn.AllowEdit = false;
            this.colMPComputersImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMPComputersImageIndex.OptionsColumn.AllowMove = false;
            this.colMPComputersImageIndex.OptionsColumn.AllowShowHide = false;
            this.colMPComputersImageIndex.OptionsColumn.AllowSize = false;
            this.colMPComputersImageIndex.OptionsColumn.FixedWidth = true;
            this.colMPComputersImageIndex.OptionsColumn.ShowCaption = false;
            this.colMPComputersImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colMPComputersImageIndex.OptionsFilter.AllowFilter = false;
            this.colMPComputersImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colMPComputersImageIndex.Visible = true;
            this.colMPComputersImageIndex.VisibleIndex = 1;
            this.colMPComputersImageIndex.Width = 31;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imglstOperatingSystems;
            // 
            // colMPComputersName
            // 
            this.colMPComputersName.Caption = "Computer name";
            this.colMPComputersName.FieldName = "ComputerName";
            this.colMPComputersName.Name = "colMPComputersName";
            this.colMPComputersName.OptionsColumn.AllowEdit = false;
            this.colMPComputersName.OptionsColumn.AllowShowHide = false;
            this.colMPComputersName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colMPComputersName.Visible = true;
            this.colMPComputersName.VisibleIndex = 2;
            this.colMPComputersName.Width = 134;
            // 
            // colMPOperatingSystem
            // 
            this.colMPOperatingSystem.Caption = "Operating system";
            this.colMPOperatingSystem.FieldName = "ComputerOS";
            this.colMPOperatingSystem.Name = "colMPOperatingSystem";
            this.colMPOperatingSystem.OptionsColumn.AllowEdit = false;
            this.colMPOperatingSystem.OptionsColumn.AllowShowHide = false;
            this.colMPOperatingSystem.Visible = true;
            this.colMPOperatingSystem.VisibleIndex = 3;
            this.colMPOperatingSystem.Width = 175;
            // 
            // colMPComputersItemIndex
            // 
            this.colMPComputersItemIndex.Caption = "Computer Index";
            this.colMPComputersItemIndex.FieldName = "ItemIndex";
            this.colMPComputersItemIndex.Name = "colMPComputersItemIndex";
            // 
            // colMPApplicationName
            // 
            this.colMPApplicationName.Caption = "Application name";
            this.colMPApplicationName.FieldName = "OESISApplicationName";
            this.colMPApplicationName.Name = "colMPApplicationName";
            this.colMPApplicationName.OptionsColumn.AllowShowHide = false;
            this.colMPApplicationName.Visible = true;
            this.colMPApplicationName.VisibleIndex = 4;
            this.colMPApplicationName.Width = 452;
            // 
            // dgvMalwareProtection
            // 
            this.dgvMalwareProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMalwareProtection.ContextMenuStrip = this.contextMenuActions;
            this.dgvMalwareProtection.DataSource = this.oESISActionBindingSource;
            gridLevelNode2.LevelTemplate = this.gridViewComputersMalwareProtection;
            gridLevelNode2.RelationName = "Computers";
            this.dgvMalwareProtection.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.dgvMalwareProtection.Location = new System.Drawing.Point(12, 50);
            this.dgvMalwareProtection.LookAndFeel.SkinName = "iMaginary";
            this.dgvMalwareProtection.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvMalwareProtection.MainView = this.gridViewMalwareProtection;
            this.dgvMalwareProtection.Name = "dgvMalwareProtection";
            this.dgvMalwareProtection.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVLOESIS,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageEdit2,
            this.repositoryItemImageComboBox5,
            this.repositoryItemImageComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemImageComboBox4});
            this.dgvMalwareProtection.Size = new System.Drawing.Size(830, 318);
            this.dgvMalwareProtection.TabIndex = 160;
            this.dgvMalwareProtection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMalwareProtection,
            this.gridView4,
            this.gridViewComputersMalwareProtection});
            this.dgvMalwareProtection.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.dgvMalwareProtection_FocusedViewChanged);
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuActions.Name = "contextMenuSBCPatches";
            this.contextMenuActions.Size = new System.Drawing.Size(128, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem1.Text = "Check all";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem2.Text = "Uncheck all";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // oESISActionBindingSource
            // 
            this.oESISActionBindingSource.DataSource = typeof(Utils.OESISAction);
            // 
            // gridViewMalwareProtection
            // 
            this.gridViewMalwareProtection.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewMalwareProtection.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewMalwareProtection.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewMalwareProtection.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewMalwareProtection.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewMalwareProtection.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMalwareProtection.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewMalwareProtection.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewMalwareProtection.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMalwareProtection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMPImageIndex,
            this.colMPItemIndex,
            this.colMPCheck,
            this.colMPActionName});
            this.gridViewMalwareProtection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.Default;
            this.gridViewMalwareProtection.GridControl = this.dgvMalwareProtection;
            this.gridViewMalwareProtection.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewMalwareProtection.Images = this.imageList1;
            this.gridViewMalwareProtection.Name = "gridViewMalwareProtection";
            this.gridViewMalwareProtection.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMalwareProtection.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMalwareProtection.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewMalwareProtection.OptionsBehavior.Editable = false;
            this.gridViewMalwareProtection.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewMalwareProtection.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMalwareProtection.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewMalwareProtection.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewMalwareProtection.OptionsPrint.ExpandAllDetails = true;
            this.gridViewMalwareProtection.OptionsPrint.PrintDetails = true;
            this.gridViewMalwareProtection.OptionsPrint.PrintFilterInfo = true;
            this.gridViewMalwareProtection.OptionsPrint.PrintHorzLines = false;
            this.gridViewMalwareProtection.OptionsPrint.PrintVertLines = false;
            this.gridViewMalwareProtection.OptionsPrint.UsePrintStyles = true;
            this.gridViewMalwareProtection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMalwareProtection.OptionsView.ColumnAutoWidth = false;
            this.gridViewMalwareProtection.OptionsView.RowAutoHeight = true;
            this.gridViewMalwareProtection.OptionsView.ShowFooter = true;
            this.gridViewMalwareProtection.OptionsView.ShowGroupPanel = false;
            this.gridViewMalwareProtection.OptionsView.ShowHorzLines = false;
            this.gridViewMalwareProtection.OptionsView.ShowIndicator = false;
            this.gridViewMalwareProtection.OptionsView.ShowVertLines = false;
            this.gridViewMalwareProtection.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMalwareProtection_FocusedRowChanged);
            this.gridViewMalwareProtection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewMalwareProtection_KeyDown);
            this.gridViewMalwareProtection.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewMalwareProtection_MasterRowExpanded);
            this.gridViewMalwareProtection.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewMalwareProtection_RowCellClick);
            this.gridViewMalwareProtection.MasterRowCollapsed += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewMalwareProtection_MasterRowCollapsed);
            // 
            // colMPImageIndex
            // 
            this.colMPImageIndex.Caption = "Severity";
            this.colMPImageIndex.ColumnEdit = this.reposCmbVLOESIS;
            this.colMPImageIndex.FieldName = "ImageIndex";
            this.colMPImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMPImageIndex.ImageIndex = 1;
            this.colMPImageIndex.MinWidth = 10;
            this.colMPImageIndex.Name = "colMPImageIndex";
            this.colMPImageIndex.OptionsColumn.AllowEdit = false;
            this.colMPImageIndex.OptionsColumn.AllowFocus = false;
            this.colMPImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMPImageIndex.OptionsColumn.AllowMove = false;
            this.colMPImageIndex.OptionsColumn.AllowShowHide = false;
            this.colMPImageIndex.OptionsColumn.AllowSize = false;
            this.colMPImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMPImageIndex.OptionsColumn.FixedWidth = true;
            this.colMPImageIndex.OptionsColumn.ReadOnly = true;
            this.colMPImageIndex.OptionsColumn.ShowCaption = false;
            this.colMPImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colMPImageIndex.OptionsColumn.TabStop = false;
            this.colMPImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colMPImageIndex.OptionsFilter.AllowFilter = false;
            this.colMPImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMPImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colMPImageIndex.Visible = true;
            this.colMPImageIndex.VisibleIndex = 1;
            this.colMPImageIndex.Width = 31;
            // 
            // reposCmbVLOESIS
            // 
            this.reposCmbVLOESIS.AutoHeight = false;
            this.reposCmbVLOESIS.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbVLOESIS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.reposCmbVLOESIS.Name = "reposCmbVLOESIS";
            this.reposCmbVLOESIS.NullText = "0";
            this.reposCmbVLOESIS.ReadOnly = true;
            this.reposCmbVLOESIS.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVLOESIS.ShowPopupShadow = false;
            this.reposCmbVLOESIS.SmallImages = this.imglstOESIS;
            // 
            // imglstOESIS
            // 
            this.imglstOESIS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOESIS.ImageStream")));
            this.imglstOESIS.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstOESIS.Images.SetKeyName(0, "Uninstall_Applications_16x16.png");
            // 
            // colMPItemIndex
            // 
            this.colMPItemIndex.Caption = "Item Index";
            this.colMPItemIndex.FieldName = "ItemIndex";
            this.colMPItemIndex.Name = "colMPItemIndex";
            this.colMPItemIndex.OptionsColumn.AllowEdit = false;
            this.colMPItemIndex.OptionsColumn.AllowFocus = false;
            this.colMPItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colMPItemIndex.OptionsColumn.AllowShowHide = false;
            this.colMPItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colMPItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colMPCheck
            // 
            this.colMPCheck.FieldName = "CheckState";
            this.colMPCheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colMPCheck.ImageIndex = 2;
            this.colMPCheck.Name = "colMPCheck";
            this.colMPCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMPCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colMPCheck.OptionsColumn.AllowMove = false;
            this.colMPCheck.OptionsColumn.AllowShowHide = false;
            this.colMPCheck.OptionsColumn.AllowSize = false;
            this.colMPCheck.OptionsColumn.FixedWidth = true;
            this.colMPCheck.OptionsColumn.ShowCaption = false;
            this.colMPCheck.OptionsFilter.AllowAutoFilter = false;
            this.colMPCheck.OptionsFilter.AllowFilter = false;
            this.colMPCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colMPCheck.Visible = true;
            this.colMPCheck.VisibleIndex = 0;
            this.colMPCheck.Width = 34;
            // 
            // colMPActionName
            // 
            this.colMPActionName.Caption = "Remediation name";
            this.colMPActionName.FieldName = "ActionCaption";
            this.colMPActionName.Name = "colMPActionName";
            this.colMPActionName.OptionsColumn.AllowShowHide = false;
            this.colMPActionName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colMPActionName.SummaryItem.DisplayFormat = "Count={0}";
            this.colMPActionName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colMPActionName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colMPActionName.Visible = true;
            this.colMPActionName.VisibleIndex = 2;
            this.colMPActionName.Width = 340;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.ReadOnly = true;
            this.repositoryItemPictureEdit2.ShowMenu = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            this.repositoryItemImageEdit2.ReadOnly = true;
            // 
            // repositoryItemImageComboBox5
            // 
            this.repositoryItemImageComboBox5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox5.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox5.AutoHeight = false;
            this.repositoryItemImageComboBox5.DisplayFormat.FormatString = "trilu lilu";
            this.repositoryItemImageComboBox5.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox5.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 98", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows ME", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows NT", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2000", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows XP", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2003", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows Vista", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2008", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 7", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("REDHAT", 10, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sun OS", 11, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mac OS", 12, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Novell", 13, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fedora", 14, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Suse", 15, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mandrake", 16, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PCLinux OS", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Debian", 18, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ubuntu", 19, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Gentoo", 20, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slack", 21, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FreeBSD", 22, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OpenBSD", 23, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NetBSD", 24, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cent OS", 25, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Frugalware", 26, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Knoppix", 27, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Linux", 28, 28)});
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            this.repositoryItemImageComboBox5.ReadOnly = true;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.NullText = "-";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("This patch is superseded by a newer one", "This patch is superseded by a newer one", 9)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.SmallImages = this.imageListPatchList;
            // 
            // gridView4
            // 
            this.gridView4.ChildGridLevelName = "PatchComputers";
            this.gridView4.GridControl = this.dgvMalwareProtection;
            this.gridView4.Name = "gridView4";
            // 
            // gridViewComputersApplications
            // 
            this.gridViewComputersApplications.ChildGridLevelName = "PatchComputers";
            this.gridViewComputersApplications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUAComputersCheck,
            this.colUAComputersImageIndex,
            this.colUAComputersName,
            this.colUAOperatingSystem,
            this.colUAComputersItemIndex});
            this.gridViewComputersApplications.GridControl = this.dgvUninstallApplications;
            this.gridViewComputersApplications.Images = this.imageList1;
            this.gridViewComputersApplications.Name = "gridViewComputersApplications";
            this.gridViewComputersApplications.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersApplications.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputersApplications.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewComputersApplications.OptionsBehavior.Editable = false;
            this.gridViewComputersApplications.OptionsCustomization.AllowFilter = false;
            this.gridViewComputersApplications.OptionsCustomization.AllowGroup = false;
            this.gridViewComputersApplications.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComputersApplications.OptionsDetail.ShowDetailTabs = false;
            this.gridViewComputersApplications.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputersApplications.OptionsView.ShowGroupPanel = false;
            this.gridViewComputersApplications.OptionsView.ShowHorzLines = false;
            this.gridViewComputersApplications.OptionsView.ShowIndicator = false;
            this.gridViewComputersApplications.OptionsView.ShowPreviewLines = false;
            this.gridViewComputersApplications.OptionsView.ShowVertLines = false;
            this.gridViewComputersApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewComputersApplications_KeyDown);
            this.gridViewComputersApplications.Click += new System.EventHandler(this.gridViewComputersApplications_Click);
            this.gridViewComputersApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewComputersApplications_MouseDown);
            this.gridViewComputersApplications.RowCellClick += new RowCellClickEventHandler(this.gridViewComputersApplications_RowCellClick);
            // 
            // colUAComputersCheck
            // 
            this.colUAComputersCheck.Caption = "gridColumn1";
            this.colUAComputersCheck.FieldName = "CheckState";
            this.colUAComputersCheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colUAComputersCheck.ImageIndex = 2;
            this.colUAComputersCheck.Name = "colUAComputersCheck";
            this.colUAComputersCheck.OptionsColumn.AllowEdit = false;
            this.colUAComputersCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUAComputersCheck.OptionsColumn.AllowMove = false;
            this.colUAComputersCheck.OptionsColumn.AllowShowHide = false;
            this.colUAComputersCheck.OptionsColumn.AllowSize = false;
            this.colUAComputersCheck.OptionsColumn.FixedWidth = true;
            this.colUAComputersCheck.OptionsFilter.AllowAutoFilter = false;
            this.colUAComputersCheck.OptionsFilter.AllowFilter = false;
            this.colUAComputersCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colUAComputersCheck.Visible = true;
            this.colUAComputersCheck.VisibleIndex = 0;
            this.colUAComputersCheck.Width = 34;
            // 
            // colUAComputersImageIndex
            // 
            this.colUAComputersImageIndex.Caption = "gridColumn2";
            this.colUAComputersImageIndex.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colUAComputersImageIndex.FieldName = "ImageIndex";
            this.colUAComputersImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colUAComputersImageIndex.ImageIndex = 1;
            this.colUAComputersImageIndex.Name = "colUAComputersImageIndex";
            this.colUAComputersImageIndex.OptionsColumn.AllowEdit = false;
            this.colUAComputersImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUAComputersImageIndex.OptionsColumn.AllowMove = false;
            this.colUAComputersImageIndex.OptionsColumn.AllowShowHide = false;
            this.colUAComputersImageIndex.OptionsColumn.AllowSize = false;
            this.colUAComputersImageIndex.OptionsColumn.FixedWidth = true;
            this.colUAComputersImageIndex.OptionsColumn.ShowCaption = false;
            this.colUAComputersImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colUAComputersImageIndex.OptionsFilter.AllowFilter = false;
            this.colUAComputersImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colUAComputersImageIndex.Visible = true;
            this.colUAComputersImageIndex.VisibleIndex = 1;
            this.colUAComputersImageIndex.Width = 31;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imglstOperatingSystems;
            // 
            // colUAComputersName
            // 
            this.colUAComputersName.Caption = "Computer name";
            this.colUAComputersName.FieldName = "ComputerName";
            this.colUAComputersName.Name = "colUAComputersName";
            this.colUAComputersName.OptionsColumn.AllowEdit = false;
            this.colUAComputersName.OptionsColumn.AllowShowHide = false;
            this.colUAComputersName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUAComputersName.Visible = true;
            this.colUAComputersName.VisibleIndex = 2;
            this.colUAComputersName.Width = 174;
            // 
            // colUAOperatingSystem
            // 
            this.colUAOperatingSystem.Caption = "Operating system";
            this.colUAOperatingSystem.FieldName = "ComputerOS";
            this.colUAOperatingSystem.Name = "colUAOperatingSystem";
            this.colUAOperatingSystem.OptionsColumn.AllowEdit = false;
            this.colUAOperatingSystem.OptionsColumn.AllowShowHide = false;
            this.colUAOperatingSystem.Visible = true;
            this.colUAOperatingSystem.VisibleIndex = 3;
            this.colUAOperatingSystem.Width = 445;
            // 
            // colUAComputersItemIndex
            // 
            this.colUAComputersItemIndex.Caption = "Computer Index";
            this.colUAComputersItemIndex.FieldName = "ItemIndex";
            this.colUAComputersItemIndex.Name = "colUAComputersItemIndex";
            // 
            // dgvUninstallApplications
            // 
            this.dgvUninstallApplications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUninstallApplications.ContextMenuStrip = this.contextMenuUA;
            this.dgvUninstallApplications.DataSource = this.applicationInfoBindingSource;
            gridLevelNode3.LevelTemplate = this.gridViewComputersApplications;
            gridLevelNode3.RelationName = "Computers";
            this.dgvUninstallApplications.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.dgvUninstallApplications.Location = new System.Drawing.Point(12, 50);
            this.dgvUninstallApplications.LookAndFeel.SkinName = "iMaginary";
            this.dgvUninstallApplications.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvUninstallApplications.MainView = this.gridViewApplications;
            this.dgvUninstallApplications.Name = "dgvUninstallApplications";
            this.dgvUninstallApplications.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox6,
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageEdit3,
            this.repositoryItemImageComboBox8,
            this.repositoryItemImageComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemDateEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemImageComboBox7});
            this.dgvUninstallApplications.Size = new System.Drawing.Size(830, 318);
            this.dgvUninstallApplications.TabIndex = 160;
            this.dgvUninstallApplications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApplications,
            this.gridView5,
            this.gridViewComputersApplications});
            this.dgvUninstallApplications.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.dgvUninstallApplications_FocusedViewChanged);
            // 
            // contextMenuUA
            // 
            this.contextMenuUA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator1,
            this.toolStripMenuItem9});
            this.contextMenuUA.Name = "contextMenuSBCPatches";
            this.contextMenuUA.Size = new System.Drawing.Size(128, 76);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem7.Text = "Check all";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem8.Text = "Uncheck all";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem9.Text = "Properties";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // applicationInfoBindingSource
            // 
            this.applicationInfoBindingSource.DataSource = typeof(Utils.ApplicationInfo);
            // 
            // gridViewApplications
            // 
            this.gridViewApplications.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewApplications.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewApplications.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewApplications.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewApplications.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewApplications.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewApplications.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewApplications.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewApplications.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewApplications.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewApplications.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewApplications.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewApplications.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewApplications.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewApplications.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewApplications.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewApplications.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewApplications.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewApplications.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewApplications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUAImageIndex,
            this.colUAVersion,
            this.colApplicationName,
            this.colUAItemIndex,
            this.colUACheck,
            this.colUAPublisher,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.gridViewApplications.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.Default;
            this.gridViewApplications.GridControl = this.dgvUninstallApplications;
            this.gridViewApplications.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewApplications.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "KBArticle", this.colUAVersion, "Count={0}")});
            this.gridViewApplications.Images = this.imageList1;
            this.gridViewApplications.Name = "gridViewApplications";
            this.gridViewApplications.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewApplications.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewApplications.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewApplications.OptionsBehavior.Editable = false;
            this.gridViewApplications.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewApplications.OptionsDetail.ShowDetailTabs = false;
            this.gridViewApplications.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewApplications.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewApplications.OptionsPrint.ExpandAllDetails = true;
            this.gridViewApplications.OptionsPrint.PrintDetails = true;
            this.gridViewApplications.OptionsPrint.PrintFilterInfo = true;
            this.gridViewApplications.OptionsPrint.PrintHorzLines = false;
            this.gridViewApplications.OptionsPrint.PrintVertLines = false;
            this.gridViewApplications.OptionsPrint.UsePrintStyles = true;
            this.gridViewApplications.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewApplications.OptionsView.ColumnAutoWidth = false;
            this.gridViewApplications.OptionsView.RowAutoHeight = true;
            this.gridViewApplications.OptionsView.ShowFooter = true;
            this.gridViewApplications.OptionsView.ShowGroupPanel = false;
            this.gridViewApplications.OptionsView.ShowHorzLines = false;
            this.gridViewApplications.OptionsView.ShowIndicator = false;
            this.gridViewApplications.OptionsView.ShowVertLines = false;
            this.gridViewApplications.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewApplications_FocusedRowChanged);
            this.gridViewApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewApplications_KeyDown);
            this.gridViewApplications.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewApplications_MasterRowExpanded);
            this.gridViewApplications.DoubleClick += new System.EventHandler(this.gridViewApplications_DoubleClick);
            this.gridViewApplications.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewApplications_RowCellClick);
            this.gridViewApplications.MasterRowCollapsed += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewApplications_MasterRowCollapsed);
            // 
            // colUAImageIndex
            // 
            this.colUAImageIndex.Caption = "Severity";
            this.colUAImageIndex.ColumnEdit = this.repositoryItemImageComboBox6;
            this.colUAImageIndex.FieldName = "ImageIndex";
            this.colUAImageIndex.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colUAImageIndex.ImageIndex = 1;
            this.colUAImageIndex.MinWidth = 10;
            this.colUAImageIndex.Name = "colUAImageIndex";
            this.colUAImageIndex.OptionsColumn.AllowEdit = false;
            this.colUAImageIndex.OptionsColumn.AllowFocus = false;
            this.colUAImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUAImageIndex.OptionsColumn.AllowMove = false;
            this.colUAImageIndex.OptionsColumn.AllowShowHide = false;
            this.colUAImageIndex.OptionsColumn.AllowSize = false;
            this.colUAImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUAImageIndex.OptionsColumn.FixedWidth = true;
            this.colUAImageIndex.OptionsColumn.ReadOnly = true;
            this.colUAImageIndex.OptionsColumn.ShowCaption = false;
            this.colUAImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colUAImageIndex.OptionsColumn.TabStop = false;
            this.colUAImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colUAImageIndex.OptionsFilter.AllowFilter = false;
            this.colUAImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUAImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colUAImageIndex.Visible = true;
            this.colUAImageIndex.VisibleIndex = 1;
            this.colUAImageIndex.Width = 31;
            // 
            // repositoryItemImageComboBox6
            // 
            this.repositoryItemImageComboBox6.AutoHeight = false;
            this.repositoryItemImageComboBox6.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox6.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Critical", -1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Critical", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Important", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Moderate", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Low", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 3)});
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            this.repositoryItemImageComboBox6.NullText = "0";
            this.repositoryItemImageComboBox6.ReadOnly = true;
            this.repositoryItemImageComboBox6.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox6.ShowPopupShadow = false;
            this.repositoryItemImageComboBox6.SmallImages = this.imageListPatchList;
            // 
            // colUAVersion
            // 
            this.colUAVersion.AppearanceCell.Options.UseTextOptions = true;
            this.colUAVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUAVersion.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUAVersion.AppearanceHeader.Options.UseTextOptions = true;
            this.colUAVersion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUAVersion.Caption = "Version";
            this.colUAVersion.FieldName = "AppVersion";
            this.colUAVersion.Name = "colUAVersion";
            this.colUAVersion.OptionsColumn.AllowEdit = false;
            this.colUAVersion.OptionsColumn.AllowIncrementalSearch = false;
            this.colUAVersion.OptionsColumn.AllowShowHide = false;
            this.colUAVersion.OptionsColumn.ReadOnly = true;
            this.colUAVersion.OptionsColumn.ShowInCustomizationForm = false;
            this.colUAVersion.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colUAVersion.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUAVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUAVersion.Visible = true;
            this.colUAVersion.VisibleIndex = 3;
            this.colUAVersion.Width = 129;
            // 
            // colApplicationName
            // 
            this.colApplicationName.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colApplicationName.AppearanceHeader.Options.UseTextOptions = true;
            this.colApplicationName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colApplicationName.Caption = "Application name";
            this.colApplicationName.FieldName = "AppName";
            this.colApplicationName.Name = "colApplicationName";
            this.colApplicationName.OptionsColumn.AllowEdit = false;
            this.colApplicationName.OptionsColumn.AllowIncrementalSearch = false;
            this.colApplicationName.OptionsColumn.AllowShowHide = false;
            this.colApplicationName.OptionsColumn.ShowInCustomizationForm = false;
            this.colApplicationName.SummaryItem.DisplayFormat = "Count={0}";
            this.colApplicationName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colApplicationName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colApplicationName.Visible = true;
            this.colApplicationName.VisibleIndex = 2;
            this.colApplicationName.Width = 307;
            // 
            // colUAItemIndex
            // 
            this.colUAItemIndex.Caption = "Item Index";
            this.colUAItemIndex.FieldName = "ItemIndex";
            this.colUAItemIndex.Name = "colUAItemIndex";
            this.colUAItemIndex.OptionsColumn.AllowEdit = false;
            this.colUAItemIndex.OptionsColumn.AllowFocus = false;
            this.colUAItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colUAItemIndex.OptionsColumn.AllowShowHide = false;
            this.colUAItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colUAItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colUACheck
            // 
            this.colUACheck.FieldName = "CheckState";
            this.colUACheck.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colUACheck.ImageIndex = 2;
            this.colUACheck.Name = "colUACheck";
            this.colUACheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUACheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colUACheck.OptionsColumn.AllowMove = false;
            this.colUACheck.OptionsColumn.AllowShowHide = false;
            this.colUACheck.OptionsColumn.AllowSize = false;
            this.colUACheck.OptionsColumn.FixedWidth = true;
            this.colUACheck.OptionsColumn.ShowCaption = false;
            this.colUACheck.OptionsFilter.AllowAutoFilter = false;
            this.colUACheck.OptionsFilter.AllowFilter = false;
            this.colUACheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colUACheck.Visible = true;
            this.colUACheck.VisibleIndex = 0;
            this.colUACheck.Width = 34;
            // 
            // colUAPublisher
            // 
            this.colUAPublisher.Caption = "Publisher";
            this.colUAPublisher.FieldName = "AppPublisher";
            this.colUAPublisher.Name = "colUAPublisher";
            this.colUAPublisher.OptionsColumn.AllowShowHide = false;
            this.colUAPublisher.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colUAPublisher.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colUAPublisher.Visible = true;
            this.colUAPublisher.VisibleIndex = 4;
            this.colUAPublisher.Width = 270;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Applies to";
            this.gridColumn13.FieldName = "AppliesToCategory";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowShowHide = false;
            this.gridColumn13.Width = 163;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Date posted";
            this.gridColumn14.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn14.FieldName = "PostedDate";
            this.gridColumn14.MinWidth = 95;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowShowHide = false;
            this.gridColumn14.Width = 95;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit2.NullText = "-";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Severity";
            this.gridColumn15.FieldName = "SeverityText";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowShowHide = false;
            this.gridColumn15.Width = 101;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.ReadOnly = true;
            this.repositoryItemPictureEdit3.ShowMenu = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            this.repositoryItemImageEdit3.ReadOnly = true;
            // 
            // repositoryItemImageComboBox8
            // 
            this.repositoryItemImageComboBox8.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox8.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox8.AutoHeight = false;
            this.repositoryItemImageComboBox8.DisplayFormat.FormatString = "trilu lilu";
            this.repositoryItemImageComboBox8.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox8.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 98", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows ME", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows NT", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2000", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows XP", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2003", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows Vista", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 2008", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Windows 7", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("REDHAT", 10, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sun OS", 11, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mac OS", 12, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Novell", 13, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fedora", 14, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Suse", 15, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mandrake", 16, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PCLinux OS", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Debian", 18, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ubuntu", 19, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Gentoo", 20, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slack", 21, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FreeBSD", 22, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OpenBSD", 23, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NetBSD", 24, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cent OS", 25, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Frugalware", 26, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Knoppix", 27, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Linux", 28, 28)});
            this.repositoryItemImageComboBox8.Name = "repositoryItemImageComboBox8";
            this.repositoryItemImageComboBox8.ReadOnly = true;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemImageComboBox7
            // 
            this.repositoryItemImageComboBox7.AutoHeight = false;
            this.repositoryItemImageComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox7.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("This patch is superseded by a newer one", "This patch is superseded by a newer one", 9)});
            this.repositoryItemImageComboBox7.Name = "repositoryItemImageComboBox7";
            this.repositoryItemImageComboBox7.SmallImages = this.imageListPatchList;
            // 
            // gridView5
            // 
            this.gridView5.ChildGridLevelName = "PatchComputers";
            this.gridView5.GridControl = this.dgvUninstallApplications;
            this.gridView5.Name = "gridView5";
            // 
            // toolTipControllerWarning
            // 
            this.toolTipControllerWarning.AutoPopDelay = 15000;
            this.toolTipControllerWarning.ImageIndex = 3;
            this.toolTipControllerWarning.ImageList = this.imageList1;
            this.toolTipControllerWarning.Rounded = true;
            this.toolTipControllerWarning.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerWarning.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerWarning_GetActiveObjectInfo);
            // 
            // pbPatchesSP
            // 
            this.pbPatchesSP.Image = ((System.Drawing.Image)(resources.GetObject("pbPatchesSP.Image")));
            this.pbPatchesSP.Location = new System.Drawing.Point(12, 12);
            this.pbPatchesSP.Name = "pbPatchesSP";
            this.pbPatchesSP.Size = new System.Drawing.Size(32, 32);
            this.pbPatchesSP.TabIndex = 0;
            this.pbPatchesSP.TabStop = false;
            // 
            // lblDescriptionPatchesSP
            // 
            this.lblDescriptionPatchesSP.AutoSize = true;
            this.lblDescriptionPatchesSP.Location = new System.Drawing.Point(50, 21);
            this.lblDescriptionPatchesSP.Name = "lblDescriptionPatchesSP";
            this.lblDescriptionPatchesSP.Size = new System.Drawing.Size(262, 13);
            this.lblDescriptionPatchesSP.TabIndex = 1;
            this.lblDescriptionPatchesSP.Text = "You are about to deploy {0} patches on {1} computers";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(796, 434);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 155;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnRemediate
            // 
            this.btnRemediate.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemediate.Enabled = false;
            this.btnRemediate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemediate.Location = new System.Drawing.Point(715, 434);
            this.btnRemediate.Name = "btnRemediate";
            this.btnRemediate.Size = new System.Drawing.Size(75, 23);
            this.btnRemediate.TabIndex = 154;
            this.btnRemediate.Text = "C&ontinue";
            this.btnRemediate.UseVisualStyleBackColor = true;
            this.btnRemediate.Click += new System.EventHandler(this.btnDeploy_Click);
            // 
            // imageListState
            // 
            this.imageListState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListState.ImageStream")));
            this.imageListState.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListState.Images.SetKeyName(0, "stateUnchecked.ico");
            this.imageListState.Images.SetKeyName(1, "stateChecked.ico");
            this.imageListState.Images.SetKeyName(2, "stateIntermediar.ico");
            // 
            // pgbProgress
            // 
            this.pgbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbProgress.Location = new System.Drawing.Point(7, 439);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.pgbProgress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgbProgress.Properties.ShowTitle = true;
            this.pgbProgress.Size = new System.Drawing.Size(676, 18);
            this.pgbProgress.TabIndex = 157;
            this.pgbProgress.Visible = false;
            this.pgbProgress.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.pgbProgress_CustomDisplayText);
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgressDescription.AutoEllipsis = true;
            this.lblProgressDescription.Location = new System.Drawing.Point(7, 423);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(676, 13);
            this.lblProgressDescription.TabIndex = 158;
            this.lblProgressDescription.Text = "Processing:";
            // 
            // backgroundProcessPatches
            // 
            this.backgroundProcessPatches.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundProcessPatches_DoWork);
            this.backgroundProcessPatches.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundProcessPatches_RunWorkerCompleted);
            // 
            // tcDeployConfirmation
            // 
            this.tcDeployConfirmation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDeployConfirmation.Location = new System.Drawing.Point(7, 7);
            this.tcDeployConfirmation.LookAndFeel.SkinName = "The Asphalt World";
            this.tcDeployConfirmation.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tcDeployConfirmation.Name = "tcDeployConfirmation";
            this.tcDeployConfirmation.SelectedTabPage = this.tpDeployPatchesSP;
            this.tcDeployConfirmation.Size = new System.Drawing.Size(865, 413);
            this.tcDeployConfirmation.TabIndex = 160;
            this.tcDeployConfirmation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDeployPatchesSP,
            this.tpMalwareProtection,
            this.tpUninstallApplications});
            // 
            // tpDeployPatchesSP
            // 
            this.tpDeployPatchesSP.Controls.Add(this.pnlWarningDeployPatchesSP);
            this.tpDeployPatchesSP.Controls.Add(this.pbPatchesSP);
            this.tpDeployPatchesSP.Controls.Add(this.dgvPatchesSP);
            this.tpDeployPatchesSP.Controls.Add(this.lblDescriptionPatchesSP);
            this.tpDeployPatchesSP.Name = "tpDeployPatchesSP";
            this.tpDeployPatchesSP.Size = new System.Drawing.Size(857, 384);
            this.tpDeployPatchesSP.Text = "General";
            // 
            // pnlWarningDeployPatchesSP
            // 
            this.pnlWarningDeployPatchesSP.BackColor = System.Drawing.SystemColors.Info;
            this.pnlWarningDeployPatchesSP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWarningDeployPatchesSP.Controls.Add(this.lblWarningDeployPatchesSP);
            this.pnlWarningDeployPatchesSP.Controls.Add(this.pbWarningDeployPatchesSP);
            this.pnlWarningDeployPatchesSP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarningDeployPatchesSP.ForeColor = System.Drawing.Color.Red;
            this.pnlWarningDeployPatchesSP.Location = new System.Drawing.Point(0, 360);
            this.pnlWarningDeployPatchesSP.Name = "pnlWarningDeployPatchesSP";
            this.pnlWarningDeployPatchesSP.Size = new System.Drawing.Size(857, 24);
            this.pnlWarningDeployPatchesSP.TabIndex = 160;
            this.pnlWarningDeployPatchesSP.Visible = false;
            // 
            // lblWarningDeployPatchesSP
            // 
            this.lblWarningDeployPatchesSP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarningDeployPatchesSP.AutoEllipsis = true;
            this.lblWarningDeployPatchesSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWarningDeployPatchesSP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarningDeployPatchesSP.Location = new System.Drawing.Point(30, 6);
            this.lblWarningDeployPatchesSP.Name = "lblWarningDeployPatchesSP";
            this.lblWarningDeployPatchesSP.Size = new System.Drawing.Size(822, 13);
            this.lblWarningDeployPatchesSP.TabIndex = 1;
            this.lblWarningDeployPatchesSP.Text = "Deployment is allowed for up to 95% of detected missing security updates. 1200 sec" +
    "urity updates are selected out of 1000 allowed.";
            // 
            // pbWarningDeployPatchesSP
            // 
            this.pbWarningDeployPatchesSP.Image = ((System.Drawing.Image)(resources.GetObject("pbWarningDeployPatchesSP.Image")));
            this.pbWarningDeployPatchesSP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbWarningDeployPatchesSP.Location = new System.Drawing.Point(5, 3);
            this.pbWarningDeployPatchesSP.Name = "pbWarningDeployPatchesSP";
            this.pbWarningDeployPatchesSP.Size = new System.Drawing.Size(16, 16);
            this.pbWarningDeployPatchesSP.TabIndex = 0;
            this.pbWarningDeployPatchesSP.TabStop = false;
            // 
            // tpMalwareProtection
            // 
            this.tpMalwareProtection.Controls.Add(this.dgvMalwareProtection);
            this.tpMalwareProtection.Controls.Add(this.pbMalwareProtection);
            this.tpMalwareProtection.Controls.Add(this.lblDescriptionMalwareProtection);
            this.tpMalwareProtection.Name = "tpMalwareProtection";
            this.tpMalwareProtection.Size = new System.Drawing.Size(857, 384);
            this.tpMalwareProtection.Text = "General";
            // 
            // pbMalwareProtection
            // 
            this.pbMalwareProtection.Image = ((System.Drawing.Image)(resources.GetObject("pbMalwareProtection.Image")));
            this.pbMalwareProtection.Location = new System.Drawing.Point(12, 12);
            this.pbMalwareProtection.Name = "pbMalwareProtection";
            this.pbMalwareProtection.Size = new System.Drawing.Size(32, 32);
            this.pbMalwareProtection.TabIndex = 2;
            this.pbMalwareProtection.TabStop = false;
            // 
            // lblDescriptionMalwareProtection
            // 
            this.lblDescriptionMalwareProtection.AutoSize = true;
            this.lblDescriptionMalwareProtection.Location = new System.Drawing.Point(50, 21);
            this.lblDescriptionMalwareProtection.Name = "lblDescriptionMalwareProtection";
            this.lblDescriptionMalwareProtection.Size = new System.Drawing.Size(310, 13);
            this.lblDescriptionMalwareProtection.TabIndex = 3;
            this.lblDescriptionMalwareProtection.Text = "You are about to remediate {0} malware issues on {1} computers";
            // 
            // tpUninstallApplications
            // 
            this.tpUninstallApplications.Controls.Add(this.dgvUninstallApplications);
            this.tpUninstallApplications.Controls.Add(this.pbUninstallApplications);
            this.tpUninstallApplications.Controls.Add(this.lblDescriptionUninstallApplications);
            this.tpUninstallApplications.Name = "tpUninstallApplications";
            this.tpUninstallApplications.Size = new System.Drawing.Size(857, 384);
            this.tpUninstallApplications.Text = "General";
            // 
            // pbUninstallApplications
            // 
            this.pbUninstallApplications.Image = ((System.Drawing.Image)(resources.GetObject("pbUninstallApplications.Image")));
            this.pbUninstallApplications.Location = new System.Drawing.Point(12, 12);
            this.pbUninstallApplications.Name = "pbUninstallApplications";
            this.pbUninstallApplications.Size = new System.Drawing.Size(32, 32);
            this.pbUninstallApplications.TabIndex = 4;
            this.pbUninstallApplications.TabStop = false;
            // 
            // lblDescriptionUninstallApplications
            // 
            this.lblDescriptionUninstallApplications.AutoSize = true;
            this.lblDescriptionUninstallApplications.Location = new System.Drawing.Point(50, 21);
            this.lblDescriptionUninstallApplications.Name = "lblDescriptionUninstallApplications";
            this.lblDescriptionUninstallApplications.Size = new System.Drawing.Size(287, 13);
            this.lblDescriptionUninstallApplications.TabIndex = 5;
            this.lblDescriptionUninstallApplications.Text = "You are about to uninstall {0} applications on {1} computers";
            // 
            // contextMenuSBPComputer
            // 
            this.contextMenuSBPComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextMenuSBPComputer.Name = "contextMenuSBCComputer";
            this.contextMenuSBPComputer.Size = new System.Drawing.Size(128, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem5.Text = "Check all";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem6.Text = "Uncheck all";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // marqueeProgressBar
            // 
            this.marqueeProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marqueeProgressBar.EditValue = "Processing...";
            this.marqueeProgressBar.Location = new System.Drawing.Point(7, 439);
            this.marqueeProgressBar.Name = "marqueeProgressBar";
            this.marqueeProgressBar.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.marqueeProgressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressBar.Properties.ShowTitle = true;
            this.marqueeProgressBar.Size = new System.Drawing.Size(676, 18);
            this.marqueeProgressBar.TabIndex = 161;
            // 
            // backgroundDeploy
            // 
            this.backgroundDeploy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundDeploy_DoWork);
            this.backgroundDeploy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundDeploy_RunWorkerCompleted);
            this.backgroundDeploy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundDeploy_ProgressChanged);
            // 
            // contextMenuComputersMP
            // 
            this.contextMenuComputersMP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuComputersMP.Name = "contextMenuSBCComputer";
            this.contextMenuComputersMP.Size = new System.Drawing.Size(128, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem3.Text = "Check all";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem4.Text = "Uncheck all";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // contextMenuComputersUA
            // 
            this.contextMenuComputersUA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem18});
            this.contextMenuComputersUA.Name = "contextMenuSBCComputer";
            this.contextMenuComputersUA.Size = new System.Drawing.Size(128, 48);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem10.Text = "Check all";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem18.Text = "Uncheck all";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // dlgConfirmDeployPatchesSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 465);
            this.Controls.Add(this.marqueeProgressBar);
            this.Controls.Add(this.tcDeployConfirmation);
            this.Controls.Add(this.lblProgressDescription);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRemediate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfirmDeployPatchesSP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgConfirmDeployPatchesSP";
            this.Shown += new System.EventHandler(this.dlgConfirmDeployPatchesSP_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersPatchesSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatchesSP)).EndInit();
            this.contextMenuSBPPatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.patchInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatchesSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDatePosted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarningMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersMalwareProtection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMalwareProtection)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oESISActionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMalwareProtection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVLOESIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputersApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUninstallApplications)).EndInit();
            this.contextMenuUA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatchesSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDeployConfirmation)).EndInit();
            this.tcDeployConfirmation.ResumeLayout(false);
            this.tpDeployPatchesSP.ResumeLayout(false);
            this.tpDeployPatchesSP.PerformLayout();
            this.pnlWarningDeployPatchesSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningDeployPatchesSP)).EndInit();
            this.tpMalwareProtection.ResumeLayout(false);
            this.tpMalwareProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMalwareProtection)).EndInit();
            this.tpUninstallApplications.ResumeLayout(false);
            this.tpUninstallApplications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUninstallApplications)).EndInit();
            this.contextMenuSBPComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).EndInit();
            this.contextMenuComputersMP.ResumeLayout(false);
            this.contextMenuComputersUA.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
