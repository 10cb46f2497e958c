namespace FrameworkLib.Dialogs
{
    partial class MultiSelectionAssignARelay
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSelectionAssignARelay));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tcDeployAgents = new DevExpress.XtraTab.XtraTabControl();
            this.tpManageExceptions = new DevExpress.XtraTab.XtraTabPage();
            this.cmbRelays = new System.Windows.Forms.ComboBox();
            this.rbUseRelay = new System.Windows.Forms.RadioButton();
            this.rbNotUseRelay = new System.Windows.Forms.RadioButton();
            this.dgvComputers = new ManagedCoreUI.CustomGridControl.CustomGridControl();
            this.contextMenuComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewComputers = new ManagedCoreUI.CustomGridControl.CustomGridView();
            this.colTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customIconTextEdit = new ManagedCoreUI.CustomGridControl.Editor.RepositoryItemCustomIconTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colRelayAgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeforeDisabledValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageComboExceptionOperation = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.workerLoadCurrentSelection = new System.ComponentModel.BackgroundWorker();
            this.workerApplyChanges = new System.ComponentModel.BackgroundWorker();
            this.rowStateHelper1 = new FrameworkLib.Utils.RowStateHelper();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcDeployAgents)).BeginInit();
            this.tcDeployAgents.SuspendLayout();
            this.tpManageExceptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).BeginInit();
            this.contextMenuComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customIconTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboExceptionOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Controls.Add(this.lblDescription);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Name = "lblDescription";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Window;
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // tcDeployAgents
            // 
            this.tcDeployAgents.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tcDeployAgents.Appearance.BackColor")));
            this.tcDeployAgents.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.tcDeployAgents, "tcDeployAgents");
            this.tcDeployAgents.Name = "tcDeployAgents";
            this.tcDeployAgents.SelectedTabPage = this.tpManageExceptions;
            this.tcDeployAgents.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpManageExceptions});
            // 
            // tpManageExceptions
            // 
            this.tpManageExceptions.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpManageExceptions.Appearance.PageClient.BackColor")));
            this.tpManageExceptions.Appearance.PageClient.Options.UseBackColor = true;
            this.tpManageExceptions.Controls.Add(this.cmbRelays);
            this.tpManageExceptions.Controls.Add(this.rbUseRelay);
            this.tpManageExceptions.Controls.Add(this.rbNotUseRelay);
            this.tpManageExceptions.Controls.Add(this.dgvComputers);
            this.tpManageExceptions.Name = "tpManageExceptions";
            resources.ApplyResources(this.tpManageExceptions, "tpManageExceptions");
            // 
            // cmbRelays
            // 
            resources.ApplyResources(this.cmbRelays, "cmbRelays");
            this.cmbRelays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelays.FormattingEnabled = true;
            this.cmbRelays.Name = "cmbRelays";
            this.cmbRelays.SelectedIndexChanged += new System.EventHandler(this.cmbRelays_SelectedIndexChanged);
            // 
            // rbUseRelay
            // 
            resources.ApplyResources(this.rbUseRelay, "rbUseRelay");
            this.rbUseRelay.Name = "rbUseRelay";
            this.rbUseRelay.UseVisualStyleBackColor = true;
            this.rbUseRelay.CheckedChanged += new System.EventHandler(this.rbUseRelay_CheckedChanged);
            // 
            // rbNotUseRelay
            // 
            resources.ApplyResources(this.rbNotUseRelay, "rbNotUseRelay");
            this.rbNotUseRelay.Checked = true;
            this.rbNotUseRelay.Name = "rbNotUseRelay";
            this.rbNotUseRelay.TabStop = true;
            this.rbNotUseRelay.UseVisualStyleBackColor = true;
            // 
            // dgvComputers
            // 
            resources.ApplyResources(this.dgvComputers, "dgvComputers");
            this.dgvComputers.ContextMenuStrip = this.contextMenuComputer;
            this.dgvComputers.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvComputers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dgvComputers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dgvComputers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dgvComputers.EmbeddedNavigator.Anchor")));
            this.dgvComputers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dgvComputers.EmbeddedNavigator.BackgroundImageLayout")));
            this.dgvComputers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgvComputers.EmbeddedNavigator.ImeMode")));
            this.dgvComputers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dgvComputers.EmbeddedNavigator.TextLocation")));
            this.dgvComputers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dgvComputers.EmbeddedNavigator.ToolTipIconType")));
            this.dgvComputers.LookAndFeel.SkinName = "iMaginary";
            this.dgvComputers.LookAndFeel.UseDefaultLookAndFeel = true;
            this.dgvComputers.MainView = this.gridViewComputers;
            this.dgvComputers.Name = "dgvComputers";
            this.dgvComputers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.customIconTextEdit,
            this.imageComboExceptionOperation,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.dgvComputers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComputers});
            // 
            // contextMenuComputer
            // 
            this.contextMenuComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextMenuComputer.Name = "contextMenuSBCComputer";
            resources.ApplyResources(this.contextMenuComputer, "contextMenuComputer");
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
            this.gridViewComputers.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewComputers.Appearance.GroupRow.Font")));
            this.gridViewComputers.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewComputers.Appearance.GroupRow.ForeColor")));
            this.gridViewComputers.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewComputers.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewComputers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarget,
            this.colRelayAgent,
            this.colCheckState,
            this.colImageIndex,
            this.colBeforeDisabledValue});
            this.gridViewComputers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewComputers.GridControl = this.dgvComputers;
            this.gridViewComputers.Images = this.imageCollection1;
            this.gridViewComputers.Name = "gridViewComputers";
            this.gridViewComputers.OptionsBehavior.Editable = false;
            this.gridViewComputers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComputers.OptionsDetail.ShowDetailTabs = false;
            this.gridViewComputers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComputers.OptionsSelection.MultiSelect = true;
            this.gridViewComputers.OptionsView.ShowGroupPanel = false;
            this.gridViewComputers.OptionsView.ShowIndicator = false;
            this.gridViewComputers.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewComputers.OnSmartIconSelection += new ManagedCoreUI.CustomGridControl.OnSmartIconSelectionEventHandler(this.gridViewComputers_OnSmartIconSelection);
            this.gridViewComputers.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewComputers_RowCellClick);
            this.gridViewComputers.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewComputers_CustomDrawColumnHeader);
            this.gridViewComputers.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewComputers_CustomDrawGroupRow);
            this.gridViewComputers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewComputers_MouseDown);
            // 
            // colTarget
            // 
            resources.ApplyResources(this.colTarget, "colTarget");
            this.colTarget.ColumnEdit = this.customIconTextEdit;
            this.colTarget.FieldName = "Name";
            this.colTarget.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTarget.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colTarget.Name = "colTarget";
            this.colTarget.OptionsColumn.AllowEdit = false;
            this.colTarget.OptionsColumn.AllowShowHide = false;
            this.colTarget.OptionsColumn.ReadOnly = true;
            this.colTarget.SummaryItem.DisplayFormat = resources.GetString("colTarget.SummaryItem.DisplayFormat");
            this.colTarget.SummaryItem.FieldName = "Target";
            this.colTarget.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // customIconTextEdit
            // 
            resources.ApplyResources(this.customIconTextEdit, "customIconTextEdit");
            this.customIconTextEdit.DynamicImageIndex = 0;
            this.customIconTextEdit.ImageList = this.imageCollection1;
            this.customIconTextEdit.ImagePosition = ManagedCoreUI.CustomGridControl.Editor.ImagePositionType.Near;
            this.customIconTextEdit.Mask.EditMask = resources.GetString("customIconTextEdit.Mask.EditMask");
            this.customIconTextEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("customIconTextEdit.Mask.IgnoreMaskBlank")));
            this.customIconTextEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("customIconTextEdit.Mask.SaveLiteral")));
            this.customIconTextEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("customIconTextEdit.Mask.ShowPlaceHolders")));
            this.customIconTextEdit.Name = "customIconTextEdit";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.Images.SetKeyName(5, "gray_computer_16x16.png");
            // 
            // colRelayAgent
            // 
            resources.ApplyResources(this.colRelayAgent, "colRelayAgent");
            this.colRelayAgent.FieldName = "RelayAgent";
            this.colRelayAgent.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colRelayAgent.Name = "colRelayAgent";
            this.colRelayAgent.OptionsColumn.AllowEdit = false;
            this.colRelayAgent.OptionsColumn.AllowShowHide = false;
            this.colRelayAgent.OptionsColumn.ReadOnly = true;
            // 
            // colCheckState
            // 
            resources.ApplyResources(this.colCheckState, "colCheckState");
            this.colCheckState.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckState.FieldName = "CheckState";
            this.colCheckState.Name = "colCheckState";
            this.colCheckState.OptionsColumn.AllowIncrementalSearch = false;
            this.colCheckState.OptionsColumn.AllowMove = false;
            this.colCheckState.OptionsColumn.AllowShowHide = false;
            this.colCheckState.OptionsColumn.AllowSize = false;
            this.colCheckState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckState.OptionsColumn.FixedWidth = true;
            this.colCheckState.OptionsColumn.ShowCaption = false;
            this.colCheckState.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colImageIndex
            // 
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBeforeDisabledValue
            // 
            resources.ApplyResources(this.colBeforeDisabledValue, "colBeforeDisabledValue");
            this.colBeforeDisabledValue.FieldName = "BeforeDisabledValue";
            this.colBeforeDisabledValue.Name = "colBeforeDisabledValue";
            this.colBeforeDisabledValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // imageComboExceptionOperation
            // 
            resources.ApplyResources(this.imageComboExceptionOperation, "imageComboExceptionOperation");
            this.imageComboExceptionOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboExceptionOperation.Buttons"))))});
            this.imageComboExceptionOperation.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items"), resources.GetObject("imageComboExceptionOperation.Items1"), ((int)(resources.GetObject("imageComboExceptionOperation.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items3"), resources.GetObject("imageComboExceptionOperation.Items4"), ((int)(resources.GetObject("imageComboExceptionOperation.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items6"), resources.GetObject("imageComboExceptionOperation.Items7"), ((int)(resources.GetObject("imageComboExceptionOperation.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items9"), resources.GetObject("imageComboExceptionOperation.Items10"), ((int)(resources.GetObject("imageComboExceptionOperation.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items12"), resources.GetObject("imageComboExceptionOperation.Items13"), ((int)(resources.GetObject("imageComboExceptionOperation.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items15"), ((object)(resources.GetString("imageComboExceptionOperation.Items16"))), ((int)(resources.GetObject("imageComboExceptionOperation.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items18"), resources.GetObject("imageComboExceptionOperation.Items19"), ((int)(resources.GetObject("imageComboExceptionOperation.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items21"), resources.GetObject("imageComboExceptionOperation.Items22"), ((int)(resources.GetObject("imageComboExceptionOperation.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboExceptionOperation.Items24"), resources.GetObject("imageComboExceptionOperation.Items25"), ((int)(resources.GetObject("imageComboExceptionOperation.Items26"))))});
            this.imageComboExceptionOperation.Name = "imageComboExceptionOperation";
            this.imageComboExceptionOperation.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.imageComboExceptionOperation.SmallImages = this.imageCollection1;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEdit1.Buttons"))))});
            this.repositoryItemPopupContainerEdit1.DisplayFormat.FormatString = "\"until\" MMMM d, yyyy";
            this.repositoryItemPopupContainerEdit1.EditFormat.FormatString = "\"until\" MMMM d, yyyy";
            this.repositoryItemPopupContainerEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemPopupContainerEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            this.repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupSizeable = false;
            this.repositoryItemPopupContainerEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.repositoryItemPopupContainerEdit1.ShowPopupCloseButton = false;
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // workerLoadCurrentSelection
            // 
            this.workerLoadCurrentSelection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadCurrentSelection_DoWork);
            this.workerLoadCurrentSelection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadCurrentSelection_RunWorkerCompleted);
            // 
            // workerApplyChanges
            // 
            this.workerApplyChanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplyChanges_DoWork);
            this.workerApplyChanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerApplyChanges_RunWorkerCompleted);
            // 
            // rowStateHelper1
            // 
            this.rowStateHelper1.AppearanceDisabledRow.BackColor = ((System.Drawing.Color)(resources.GetObject("rowStateHelper1.AppearanceDisabledRow.BackColor")));
            this.rowStateHelper1.AppearanceDisabledRow.Font = ((System.Drawing.Font)(resources.GetObject("rowStateHelper1.AppearanceDisabledRow.Font")));
            this.rowStateHelper1.AppearanceDisabledRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("rowStateHelper1.AppearanceDisabledRow.ForeColor")));
            this.rowStateHelper1.AppearanceDisabledRow.Options.UseBackColor = true;
            this.rowStateHelper1.AppearanceDisabledRow.Options.UseFont = true;
            this.rowStateHelper1.AppearanceDisabledRow.Options.UseForeColor = true;
            this.rowStateHelper1.GridView = this.gridViewComputers;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcDeployAgents);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlHeader);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiSelectionAssignARelay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.RelaysManager_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.SetRelayForSelectedComputers_Shown);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcDeployAgents)).EndInit();
            this.tcDeployAgents.ResumeLayout(false);
            this.tpManageExceptions.ResumeLayout(false);
            this.tpManageExceptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComputers)).EndInit();
            this.contextMenuComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customIconTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboExceptionOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private DevExpress.XtraTab.XtraTabControl tcDeployAgents;
        private DevExpress.XtraTab.XtraTabPage tpManageExceptions;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private ManagedCoreUI.CustomGridControl.CustomGridControl dgvComputers;
        private ManagedCoreUI.CustomGridControl.CustomGridView gridViewComputers;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget;
        private ManagedCoreUI.CustomGridControl.Editor.RepositoryItemCustomIconTextEdit customIconTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRelayAgent;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboExceptionOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuComputer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ComboBox cmbRelays;
        private System.Windows.Forms.RadioButton rbUseRelay;
        private System.Windows.Forms.RadioButton rbNotUseRelay;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private System.ComponentModel.BackgroundWorker workerLoadCurrentSelection;
        private System.ComponentModel.BackgroundWorker workerApplyChanges;
        private Utils.RowStateHelper rowStateHelper1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBeforeDisabledValue;
    }
}
