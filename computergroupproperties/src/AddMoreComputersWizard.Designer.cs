namespace computergroupproperties
{
    public partial class AddMoreComputersWizard
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMoreComputersWizard));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.contextMenuDomains = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRetrieveDomains = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnRetrieve = new System.Windows.Forms.Button();
            this.workerDomains1 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains2 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains3 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains4 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageListStates = new System.Windows.Forms.ImageList(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.xtraTreeListDomains = new DevExpress.XtraTreeList.TreeList();
            this.colGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.workerAddDomains = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tcAddMoreComputers = new DevExpress.XtraTab.XtraTabControl();
            this.tpWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDescriptionTitle = new System.Windows.Forms.Label();
            this.lblImportOptionDescription = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rbAddComputersManually = new System.Windows.Forms.RadioButton();
            this.rbAddComputersFromAD = new System.Windows.Forms.RadioButton();
            this.rbAddComputersFromFile = new System.Windows.Forms.RadioButton();
            this.tpLoadFromFiles = new DevExpress.XtraTab.XtraTabPage();
            this.dgvImportedComputers = new DevExpress.XtraGrid.GridControl();
            this.gridViewImportedComputers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImportedImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListComputers = new System.Windows.Forms.ImageList(this.components);
            this.colImportedComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edFileName = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowseHide = new System.Windows.Forms.Button();
            this.tpLoadComputersFromAD = new DevExpress.XtraTab.XtraTabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tpAddComputersManually = new DevExpress.XtraTab.XtraTabPage();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.btnExportComputers = new System.Windows.Forms.Button();
            this.btnImportComputers = new System.Windows.Forms.Button();
            this.btnRemoveComputers = new System.Windows.Forms.Button();
            this.btnAddComputer = new System.Windows.Forms.Button();
            this.edComputerName = new System.Windows.Forms.TextBox();
            this.dgvManualComputers = new DevExpress.XtraGrid.GridControl();
            this.gridViewManualComputers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpComputersTreeSelection = new DevExpress.XtraTab.XtraTabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.lvTarget = new System.Windows.Forms.ListView();
            this.ilTarget = new System.Windows.Forms.ImageList(this.components);
            this.tpAttributes = new DevExpress.XtraTab.XtraTabPage();
            this.pnlAttributesClient = new System.Windows.Forms.Panel();
            this.dgvAttributes = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttributes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttributeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttributeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttributeInheritedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInherited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemoveAttribute = new System.Windows.Forms.Button();
            this.tableLayoutAttributes = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAddAttribute = new System.Windows.Forms.Button();
            this.btnEditAttribute = new System.Windows.Forms.Button();
            this.pnlAttributesCheckBoxes = new System.Windows.Forms.Panel();
            this.rbSkipAttributes = new System.Windows.Forms.RadioButton();
            this.rbAssignAttributes = new System.Windows.Forms.RadioButton();
            this.tpFinish = new DevExpress.XtraTab.XtraTabPage();
            this.lblProgressDescription = new System.Windows.Forms.Label();
            this.pbProcessRules = new DevExpress.XtraEditors.ProgressBarControl();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pbStep = new System.Windows.Forms.PictureBox();
            this.lblStepDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.workerImportComputersFromFile = new System.ComponentModel.BackgroundWorker();
            this.workerAddItemsToDatabase = new System.ComponentModel.BackgroundWorker();
            this.workerRetrieveDomains = new System.ComponentModel.BackgroundWorker();
            this.workerLoadComputersFromFile = new System.ComponentModel.BackgroundWorker();
            this.label6 = new System.Windows.Forms.Label();
            this.workerAddCurrentSelection = new System.ComponentModel.BackgroundWorker();
            this.contextMenuDomains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTreeListDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAddMoreComputers)).BeginInit();
            this.tcAddMoreComputers.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.tpLoadFromFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportedComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFileName.Properties)).BeginInit();
            this.tpLoadComputersFromAD.SuspendLayout();
            this.tpAddComputersManually.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewManualComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.tpComputersTreeSelection.SuspendLayout();
            this.tpAttributes.SuspendLayout();
            this.pnlAttributesClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttributes)).BeginInit();
            this.tableLayoutAttributes.SuspendLayout();
            this.pnlAttributesCheckBoxes.SuspendLayout();
            this.tpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProcessRules.Properties)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStep)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuDomains
            // 
            this.contextMenuDomains.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRetrieveDomains});
            this.contextMenuDomains.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuDomains, "contextMenuDomains");
            // 
            // toolStripMenuItemRetrieveDomains
            // 
            this.toolStripMenuItemRetrieveDomains.Name = "toolStripMenuItemRetrieveDomains";
            resources.ApplyResources(this.toolStripMenuItemRetrieveDomains, "toolStripMenuItemRetrieveDomains");
            this.toolStripMenuItemRetrieveDomains.Click += new System.EventHandler(this.toolStripMenuItemRetrieveDomains_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NetworkGroup_16x16.png");
            this.imageList1.Images.SetKeyName(1, "NetworkComputer_16x16.png");
            this.imageList1.Images.SetKeyName(2, "network.png");
            this.imageList1.Images.SetKeyName(3, "gif_animate_6.png");
            this.imageList1.Images.SetKeyName(4, "gif_animate_5.png");
            this.imageList1.Images.SetKeyName(5, "gif_animate_4.png");
            this.imageList1.Images.SetKeyName(6, "gif_animate_3.png");
            this.imageList1.Images.SetKeyName(7, "gif_animate_2.png");
            this.imageList1.Images.SetKeyName(8, "gif_animate_1.png");
            // 
            // btnRetrieve
            // 
            resources.ApplyResources(this.btnRetrieve, "btnRetrieve");
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.UseVisualStyleBackColor = true;
            this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
            // 
            // workerDomains1
            // 
            this.workerDomains1.WorkerSupportsCancellation = true;
            this.workerDomains1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains2
            // 
            this.workerDomains2.WorkerSupportsCancellation = true;
            this.workerDomains2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains3
            // 
            this.workerDomains3.WorkerSupportsCancellation = true;
            this.workerDomains3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains4
            // 
            this.workerDomains4.WorkerSupportsCancellation = true;
            this.workerDomains4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            // 
            // imageListStates
            // 
            this.imageListStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStates.ImageStream")));
            this.imageListStates.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStates.Images.SetKeyName(0, "stateUnchecked.ico");
            this.imageListStates.Images.SetKeyName(1, "stateChecked.ico");
            this.imageListStates.Images.SetKeyName(2, "stateIntermediar.ico");
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.toolStripMenuItemRetrieveDomains_Click);
            // 
            // xtraTreeListDomains
            // 
            resources.ApplyResources(this.xtraTreeListDomains, "xtraTreeListDomains");
            this.xtraTreeListDomains.Appearance.Empty.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Empty.ForeColor")));
            this.xtraTreeListDomains.Appearance.Empty.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.EvenRow.ForeColor")));
            this.xtraTreeListDomains.Appearance.EvenRow.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.BackColor")));
            this.xtraTreeListDomains.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.BorderColor")));
            this.xtraTreeListDomains.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.Font")));
            this.xtraTreeListDomains.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.ForeColor")));
            this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseFont = true;
            this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.BackColor")));
            this.xtraTreeListDomains.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.BorderColor")));
            this.xtraTreeListDomains.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.ForeColor")));
            this.xtraTreeListDomains.Appearance.GroupButton.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.GroupButton.Options.UseBorderColor = true;
            this.xtraTreeListDomains.Appearance.GroupButton.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.BackColor")));
            this.xtraTreeListDomains.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.BorderColor")));
            this.xtraTreeListDomains.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.ForeColor")));
            this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.BackColor")));
            this.xtraTreeListDomains.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.BorderColor")));
            this.xtraTreeListDomains.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.Font")));
            this.xtraTreeListDomains.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.ForeColor")));
            this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseFont = true;
            this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HideSelectionRow.BackColor")));
            this.xtraTreeListDomains.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HideSelectionRow.ForeColor")));
            this.xtraTreeListDomains.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HorzLine.BackColor")));
            this.xtraTreeListDomains.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HorzLine.ForeColor")));
            this.xtraTreeListDomains.Appearance.HorzLine.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.HorzLine.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.OddRow.ForeColor")));
            this.xtraTreeListDomains.Appearance.OddRow.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Preview.BackColor")));
            this.xtraTreeListDomains.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Preview.ForeColor")));
            this.xtraTreeListDomains.Appearance.Preview.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.Preview.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.Preview.Options.UseTextOptions = true;
            this.xtraTreeListDomains.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.xtraTreeListDomains.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Row.ForeColor")));
            this.xtraTreeListDomains.Appearance.Row.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.SelectedRow.BackColor")));
            this.xtraTreeListDomains.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.SelectedRow.ForeColor")));
            this.xtraTreeListDomains.Appearance.SelectedRow.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.SelectedRow.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.TreeLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.TreeLine.ForeColor")));
            this.xtraTreeListDomains.Appearance.TreeLine.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.VertLine.BackColor")));
            this.xtraTreeListDomains.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.VertLine.ForeColor")));
            this.xtraTreeListDomains.Appearance.VertLine.Options.UseBackColor = true;
            this.xtraTreeListDomains.Appearance.VertLine.Options.UseForeColor = true;
            this.xtraTreeListDomains.Appearance.VertLine.Options.UseTextOptions = true;
            this.xtraTreeListDomains.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTreeListDomains.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colGroup});
            this.xtraTreeListDomains.ContextMenuStrip = this.contextMenuDomains;
            this.xtraTreeListDomains.LookAndFeel.UseWindowsXPTheme = true;
            this.xtraTreeListDomains.Name = "xtraTreeListDomains";
            this.xtraTreeListDomains.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.xtraTreeListDomains.OptionsBehavior.AutoChangeParent = false;
            this.xtraTreeListDomains.OptionsBehavior.AutoNodeHeight = false;
            this.xtraTreeListDomains.OptionsBehavior.AutoSelectAllInEditor = false;
            this.xtraTreeListDomains.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.xtraTreeListDomains.OptionsBehavior.Editable = false;
            this.xtraTreeListDomains.OptionsBehavior.KeepSelectedOnClick = false;
            this.xtraTreeListDomains.OptionsBehavior.ResizeNodes = false;
            this.xtraTreeListDomains.OptionsBehavior.SmartMouseHover = false;
            this.xtraTreeListDomains.OptionsMenu.EnableFooterMenu = false;
            this.xtraTreeListDomains.OptionsPrint.PrintHorzLines = false;
            this.xtraTreeListDomains.OptionsPrint.PrintVertLines = false;
            this.xtraTreeListDomains.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.xtraTreeListDomains.OptionsView.ShowCheckBoxes = true;
            this.xtraTreeListDomains.OptionsView.ShowColumns = false;
            this.xtraTreeListDomains.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.xtraTreeListDomains.OptionsView.ShowHorzLines = false;
            this.xtraTreeListDomains.OptionsView.ShowIndicator = false;
            this.xtraTreeListDomains.OptionsView.ShowVertLines = false;
            this.xtraTreeListDomains.SelectImageList = this.imageList1;
            this.xtraTreeListDomains.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.xtraTreeListDomains_BeforeExpand);
            this.xtraTreeListDomains.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.xtraTreeListDomains_BeforeCollapse);
            this.xtraTreeListDomains.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.xtraTreeListDomains_AfterFocusNode);
            this.xtraTreeListDomains.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.xtraTreeListDomains_BeforeCheckNode);
            this.xtraTreeListDomains.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.xtraTreeListDomains_AfterCheckNode);
            this.xtraTreeListDomains.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.xtraTreeListDomains_CustomDrawNodeCell);
            this.xtraTreeListDomains.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.xtraTreeListDomains_CustomDrawNodeCheckBox);
            // 
            // colGroup
            // 
            resources.ApplyResources(this.colGroup, "colGroup");
            this.colGroup.FieldName = "Key";
            this.colGroup.Name = "colGroup";
            // 
            // workerAddDomains
            // 
            this.workerAddDomains.WorkerSupportsCancellation = true;
            this.workerAddDomains.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAddDomains_DoWork);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tcAddMoreComputers
            // 
            resources.ApplyResources(this.tcAddMoreComputers, "tcAddMoreComputers");
            this.tcAddMoreComputers.Name = "tcAddMoreComputers";
            this.tcAddMoreComputers.SelectedTabPage = this.tpWelcome;
            this.tcAddMoreComputers.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpWelcome,
            this.tpLoadFromFiles,
            this.tpLoadComputersFromAD,
            this.tpAddComputersManually,
            this.tpComputersTreeSelection,
            this.tpAttributes,
            this.tpFinish});
            this.tcAddMoreComputers.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcAddMoreComputers_SelectedPageChanged);
            // 
            // tpWelcome
            // 
            this.tpWelcome.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpWelcome.Appearance.PageClient.BackColor")));
            this.tpWelcome.Appearance.PageClient.Options.UseBackColor = true;
            this.tpWelcome.Controls.Add(this.label4);
            this.tpWelcome.Controls.Add(this.label17);
            this.tpWelcome.Controls.Add(this.lblDescriptionTitle);
            this.tpWelcome.Controls.Add(this.lblImportOptionDescription);
            this.tpWelcome.Controls.Add(this.label3);
            this.tpWelcome.Controls.Add(this.label2);
            this.tpWelcome.Controls.Add(this.rbAddComputersManually);
            this.tpWelcome.Controls.Add(this.rbAddComputersFromAD);
            this.tpWelcome.Controls.Add(this.rbAddComputersFromFile);
            this.tpWelcome.Name = "tpWelcome";
            resources.ApplyResources(this.tpWelcome, "tpWelcome");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Name = "label4";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Name = "label17";
            // 
            // lblDescriptionTitle
            // 
            resources.ApplyResources(this.lblDescriptionTitle, "lblDescriptionTitle");
            this.lblDescriptionTitle.Name = "lblDescriptionTitle";
            // 
            // lblImportOptionDescription
            // 
            resources.ApplyResources(this.lblImportOptionDescription, "lblImportOptionDescription");
            this.lblImportOptionDescription.Name = "lblImportOptionDescription";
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
            // rbAddComputersManually
            // 
            resources.ApplyResources(this.rbAddComputersManually, "rbAddComputersManually");
            this.rbAddComputersManually.Name = "rbAddComputersManually";
            this.rbAddComputersManually.TabStop = true;
            this.rbAddComputersManually.UseVisualStyleBackColor = true;
            this.rbAddComputersManually.CheckedChanged += new System.EventHandler(this.rbAddComputersManually_CheckedChanged);
            // 
            // rbAddComputersFromAD
            // 
            resources.ApplyResources(this.rbAddComputersFromAD, "rbAddComputersFromAD");
            this.rbAddComputersFromAD.Checked = true;
            this.rbAddComputersFromAD.Name = "rbAddComputersFromAD";
            this.rbAddComputersFromAD.TabStop = true;
            this.rbAddComputersFromAD.UseVisualStyleBackColor = true;
            this.rbAddComputersFromAD.CheckedChanged += new System.EventHandler(this.rbAddComputersFromAD_CheckedChanged);
            // 
            // rbAddComputersFromFile
            // 
            resources.ApplyResources(this.rbAddComputersFromFile, "rbAddComputersFromFile");
            this.rbAddComputersFromFile.Name = "rbAddComputersFromFile";
            this.rbAddComputersFromFile.UseVisualStyleBackColor = true;
            this.rbAddComputersFromFile.CheckedChanged += new System.EventHandler(this.rbAddComputersFromFile_CheckedChanged);
            // 
            // tpLoadFromFiles
            // 
            this.tpLoadFromFiles.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpLoadFromFiles.Appearance.PageClient.BackColor")));
            this.tpLoadFromFiles.Appearance.PageClient.Options.UseBackColor = true;
            this.tpLoadFromFiles.Controls.Add(this.dgvImportedComputers);
            this.tpLoadFromFiles.Controls.Add(this.edFileName);
            this.tpLoadFromFiles.Controls.Add(this.label1);
            this.tpLoadFromFiles.Controls.Add(this.btnBrowseHide);
            this.tpLoadFromFiles.Name = "tpLoadFromFiles";
            resources.ApplyResources(this.tpLoadFromFiles, "tpLoadFromFiles");
            // 
            // dgvImportedComputers
            // 
            resources.ApplyResources(this.dgvImportedComputers, "dgvImportedComputers");
            this.dgvImportedComputers.MainView = this.gridViewImportedComputers;
            this.dgvImportedComputers.Name = "dgvImportedComputers";
            this.dgvImportedComputers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.dgvImportedComputers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImportedComputers});
            this.gridViewImportedComputers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImportedImageIndex,
            this.colImportedComputerName});
            this.gridViewImportedComputers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewImportedComputers.GridControl = this.dgvImportedComputers;
            this.gridViewImportedComputers.Name = "gridViewImportedComputers";
            this.gridViewImportedComputers.OptionsBehavior.Editable = false;
            this.gridViewImportedComputers.OptionsFind.ShowCloseButton = false;
            this.gridViewImportedComputers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewImportedComputers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewImportedComputers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewImportedComputers.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewImportedComputers.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewImportedComputers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewImportedComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewImportedComputers.OptionsSelection.MultiSelect = true;
            this.gridViewImportedComputers.OptionsView.ShowFooter = true;
            this.gridViewImportedComputers.OptionsView.ShowGroupPanel = false;
            this.gridViewImportedComputers.OptionsView.ShowIndicator = false;
            // 
            // colImportedImageIndex
            // 
            this.colImportedImageIndex.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colImportedImageIndex.FieldName = "ImageIndex";
            this.colImportedImageIndex.Name = "colImportedImageIndex";
            this.colImportedImageIndex.OptionsColumn.AllowMove = false;
            this.colImportedImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImportedImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImportedImageIndex.OptionsColumn.FixedWidth = true;
            this.colImportedImageIndex.OptionsColumn.ShowCaption = false;
            this.colImportedImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colImportedImageIndex, "colImportedImageIndex");
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox2.Buttons"))))});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageListComputers;
            // 
            // imageListComputers
            // 
            this.imageListComputers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComputers.ImageStream")));
            this.imageListComputers.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComputers.Images.SetKeyName(0, "Computer_16x16.png");
            // 
            // colImportedComputerName
            // 
            resources.ApplyResources(this.colImportedComputerName, "colImportedComputerName");
            this.colImportedComputerName.FieldName = "Name";
            this.colImportedComputerName.Name = "colImportedComputerName";
            this.colImportedComputerName.OptionsColumn.AllowEdit = false;
            this.colImportedComputerName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colImportedComputerName.Summary"))), resources.GetString("colImportedComputerName.Summary1"), resources.GetString("colImportedComputerName.Summary2"))});
            // 
            // edFileName
            // 
            resources.ApplyResources(this.edFileName, "edFileName");
            this.edFileName.Name = "edFileName";
            this.edFileName.Properties.AllowFocused = false;
            this.edFileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("edFileName.Properties.Buttons"))), resources.GetString("edFileName.Properties.Buttons1"), ((int)(resources.GetObject("edFileName.Properties.Buttons2"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons3"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons4"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("edFileName.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("edFileName.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)))), serializableAppearanceObject1, resources.GetString("edFileName.Properties.Buttons8"), resources.GetString("edFileName.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("edFileName.Properties.Buttons10"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons11"))))});
            this.edFileName.Properties.HideSelection = false;
            this.edFileName.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.edFileName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edFileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit3_ButtonClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnBrowseHide
            // 
            resources.ApplyResources(this.btnBrowseHide, "btnBrowseHide");
            this.btnBrowseHide.Name = "btnBrowseHide";
            this.btnBrowseHide.TabStop = false;
            this.btnBrowseHide.UseVisualStyleBackColor = true;
            this.btnBrowseHide.Click += new System.EventHandler(this.btnBrowseHide_Click);
            // 
            // tpLoadComputersFromAD
            // 
            this.tpLoadComputersFromAD.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpLoadComputersFromAD.Appearance.PageClient.BackColor")));
            this.tpLoadComputersFromAD.Appearance.PageClient.Options.UseBackColor = true;
            this.tpLoadComputersFromAD.Controls.Add(this.label7);
            this.tpLoadComputersFromAD.Controls.Add(this.button1);
            this.tpLoadComputersFromAD.Controls.Add(this.btnAdd);
            this.tpLoadComputersFromAD.Controls.Add(this.btnRefresh);
            this.tpLoadComputersFromAD.Controls.Add(this.btnRetrieve);
            this.tpLoadComputersFromAD.Controls.Add(this.xtraTreeListDomains);
            this.tpLoadComputersFromAD.Name = "tpLoadComputersFromAD";
            resources.ApplyResources(this.tpLoadComputersFromAD, "tpLoadComputersFromAD");
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tpAddComputersManually
            // 
            this.tpAddComputersManually.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpAddComputersManually.Appearance.PageClient.BackColor")));
            this.tpAddComputersManually.Appearance.PageClient.Options.UseBackColor = true;
            this.tpAddComputersManually.Controls.Add(this.lblComputerName);
            this.tpAddComputersManually.Controls.Add(this.btnExportComputers);
            this.tpAddComputersManually.Controls.Add(this.btnImportComputers);
            this.tpAddComputersManually.Controls.Add(this.btnRemoveComputers);
            this.tpAddComputersManually.Controls.Add(this.btnAddComputer);
            this.tpAddComputersManually.Controls.Add(this.edComputerName);
            this.tpAddComputersManually.Controls.Add(this.dgvManualComputers);
            this.tpAddComputersManually.Name = "tpAddComputersManually";
            resources.ApplyResources(this.tpAddComputersManually, "tpAddComputersManually");
            // 
            // lblComputerName
            // 
            resources.ApplyResources(this.lblComputerName, "lblComputerName");
            this.lblComputerName.Name = "lblComputerName";
            // 
            // btnExportComputers
            // 
            this.btnExportComputers.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnExportComputers, "btnExportComputers");
            this.btnExportComputers.Name = "btnExportComputers";
            this.btnExportComputers.UseVisualStyleBackColor = true;
            this.btnExportComputers.Click += new System.EventHandler(this.btnExportComputers_Click);
            // 
            // btnImportComputers
            // 
            this.btnImportComputers.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnImportComputers, "btnImportComputers");
            this.btnImportComputers.Name = "btnImportComputers";
            this.btnImportComputers.UseVisualStyleBackColor = true;
            this.btnImportComputers.Click += new System.EventHandler(this.btnImportComputers_Click);
            // 
            // btnRemoveComputers
            // 
            this.btnRemoveComputers.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnRemoveComputers, "btnRemoveComputers");
            this.btnRemoveComputers.Name = "btnRemoveComputers";
            this.btnRemoveComputers.UseVisualStyleBackColor = true;
            this.btnRemoveComputers.Click += new System.EventHandler(this.btnRemoveComputers_Click);
            // 
            // btnAddComputer
            // 
            this.btnAddComputer.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnAddComputer, "btnAddComputer");
            this.btnAddComputer.Name = "btnAddComputer";
            this.btnAddComputer.UseVisualStyleBackColor = true;
            this.btnAddComputer.Click += new System.EventHandler(this.btnAddComputer_Click);
            // 
            // edComputerName
            // 
            resources.ApplyResources(this.edComputerName, "edComputerName");
            this.edComputerName.Name = "edComputerName";
            this.edComputerName.TextChanged += new System.EventHandler(this.edComputerName_TextChanged);
            this.edComputerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edComputerName_KeyDown);
            // 
            // dgvManualComputers
            // 
            resources.ApplyResources(this.dgvManualComputers, "dgvManualComputers");
            this.dgvManualComputers.MainView = this.gridViewManualComputers;
            this.dgvManualComputers.Name = "dgvManualComputers";
            this.dgvManualComputers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.dgvManualComputers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewManualComputers});
            this.gridViewManualComputers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colComputerName});
            this.gridViewManualComputers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewManualComputers.GridControl = this.dgvManualComputers;
            this.gridViewManualComputers.Name = "gridViewManualComputers";
            this.gridViewManualComputers.OptionsBehavior.Editable = false;
            this.gridViewManualComputers.OptionsFind.ShowCloseButton = false;
            this.gridViewManualComputers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewManualComputers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewManualComputers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewManualComputers.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewManualComputers.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewManualComputers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewManualComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewManualComputers.OptionsSelection.MultiSelect = true;
            this.gridViewManualComputers.OptionsView.ShowFooter = true;
            this.gridViewManualComputers.OptionsView.ShowGroupPanel = false;
            this.gridViewManualComputers.OptionsView.ShowIndicator = false;
            this.gridViewManualComputers.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewFileComputers_SelectionChanged);
            // 
            // colImageIndex
            // 
            this.colImageIndex.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowMove = false;
            this.colImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImageIndex.OptionsColumn.FixedWidth = true;
            this.colImageIndex.OptionsColumn.ShowCaption = false;
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageListComputers;
            // 
            // colComputerName
            // 
            resources.ApplyResources(this.colComputerName, "colComputerName");
            this.colComputerName.FieldName = "Name";
            this.colComputerName.Name = "colComputerName";
            this.colComputerName.OptionsColumn.AllowEdit = false;
            this.colComputerName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colComputerName.Summary"))), resources.GetString("colComputerName.Summary1"), resources.GetString("colComputerName.Summary2"))});
            // 
            // tpComputersTreeSelection
            // 
            this.tpComputersTreeSelection.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpComputersTreeSelection.Appearance.PageClient.BackColor")));
            this.tpComputersTreeSelection.Appearance.PageClient.Options.UseBackColor = true;
            this.tpComputersTreeSelection.Controls.Add(this.label8);
            this.tpComputersTreeSelection.Controls.Add(this.lvTarget);
            this.tpComputersTreeSelection.Name = "tpComputersTreeSelection";
            resources.ApplyResources(this.tpComputersTreeSelection, "tpComputersTreeSelection");
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lvTarget
            // 
            resources.ApplyResources(this.lvTarget, "lvTarget");
            this.lvTarget.LargeImageList = this.ilTarget;
            this.lvTarget.Name = "lvTarget";
            this.lvTarget.ShowGroups = false;
            this.lvTarget.ShowItemToolTips = true;
            this.lvTarget.SmallImageList = this.ilTarget;
            this.lvTarget.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvTarget.TileSize = new System.Drawing.Size(184, 20);
            this.lvTarget.UseCompatibleStateImageBehavior = false;
            this.lvTarget.View = System.Windows.Forms.View.Tile;
            // 
            // ilTarget
            // 
            this.ilTarget.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTarget.ImageStream")));
            this.ilTarget.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTarget.Images.SetKeyName(0, "network.png");
            this.ilTarget.Images.SetKeyName(1, "group.png");
            this.ilTarget.Images.SetKeyName(2, "computer.png");
            this.ilTarget.Images.SetKeyName(3, "mobiledevices_16x16.png");
            this.ilTarget.Images.SetKeyName(4, "mobiledevicesgrup_16x16.png");
            this.ilTarget.Images.SetKeyName(5, "mobiledevicesuser_16x16.png");
            // 
            // tpAttributes
            // 
            this.tpAttributes.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpAttributes.Appearance.PageClient.BackColor")));
            this.tpAttributes.Appearance.PageClient.Options.UseBackColor = true;
            this.tpAttributes.Controls.Add(this.pnlAttributesClient);
            this.tpAttributes.Controls.Add(this.pnlAttributesCheckBoxes);
            this.tpAttributes.Name = "tpAttributes";
            resources.ApplyResources(this.tpAttributes, "tpAttributes");
            // 
            // pnlAttributesClient
            // 
            this.pnlAttributesClient.Controls.Add(this.dgvAttributes);
            this.pnlAttributesClient.Controls.Add(this.btnRemoveAttribute);
            this.pnlAttributesClient.Controls.Add(this.tableLayoutAttributes);
            this.pnlAttributesClient.Controls.Add(this.btnAddAttribute);
            this.pnlAttributesClient.Controls.Add(this.btnEditAttribute);
            resources.ApplyResources(this.pnlAttributesClient, "pnlAttributesClient");
            this.pnlAttributesClient.Name = "pnlAttributesClient";
            // 
            // dgvAttributes
            // 
            resources.ApplyResources(this.dgvAttributes, "dgvAttributes");
            this.dgvAttributes.MainView = this.gridViewAttributes;
            this.dgvAttributes.Name = "dgvAttributes";
            this.dgvAttributes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttributes});
            this.gridViewAttributes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttributeName,
            this.colAttributeValue,
            this.colAttributeInheritedText,
            this.colInherited});
            this.gridViewAttributes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewAttributes.GridControl = this.dgvAttributes;
            this.gridViewAttributes.Name = "gridViewAttributes";
            this.gridViewAttributes.OptionsBehavior.Editable = false;
            this.gridViewAttributes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAttributes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAttributes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAttributes.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewAttributes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAttributes.OptionsSelection.MultiSelect = true;
            this.gridViewAttributes.OptionsView.ShowGroupPanel = false;
            this.gridViewAttributes.OptionsView.ShowIndicator = false;
            this.gridViewAttributes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewAttributes_SelectionChanged);
            this.gridViewAttributes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAttributes_FocusedRowChanged);
            this.gridViewAttributes.DoubleClick += new System.EventHandler(this.gridViewAttributes_DoubleClick);
            // 
            // colAttributeName
            // 
            resources.ApplyResources(this.colAttributeName, "colAttributeName");
            this.colAttributeName.FieldName = "Name";
            this.colAttributeName.Name = "colAttributeName";
            this.colAttributeName.OptionsColumn.AllowEdit = false;
            this.colAttributeName.OptionsColumn.AllowShowHide = false;
            this.colAttributeName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAttributeName.Summary"))), resources.GetString("colAttributeName.Summary1"), resources.GetString("colAttributeName.Summary2"))});
            // 
            // colAttributeValue
            // 
            resources.ApplyResources(this.colAttributeValue, "colAttributeValue");
            this.colAttributeValue.FieldName = "Value";
            this.colAttributeValue.Name = "colAttributeValue";
            this.colAttributeValue.OptionsColumn.AllowShowHide = false;
            // 
            // colAttributeInheritedText
            // 
            resources.ApplyResources(this.colAttributeInheritedText, "colAttributeInheritedText");
            this.colAttributeInheritedText.FieldName = "InheritedText";
            this.colAttributeInheritedText.Name = "colAttributeInheritedText";
            this.colAttributeInheritedText.OptionsColumn.AllowEdit = false;
            this.colAttributeInheritedText.OptionsColumn.AllowShowHide = false;
            // 
            // colInherited
            // 
            resources.ApplyResources(this.colInherited, "colInherited");
            this.colInherited.FieldName = "Inherited";
            this.colInherited.Name = "colInherited";
            this.colInherited.OptionsColumn.AllowShowHide = false;
            this.colInherited.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // btnRemoveAttribute
            // 
            resources.ApplyResources(this.btnRemoveAttribute, "btnRemoveAttribute");
            this.btnRemoveAttribute.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRemoveAttribute.Name = "btnRemoveAttribute";
            this.btnRemoveAttribute.UseVisualStyleBackColor = true;
            this.btnRemoveAttribute.Click += new System.EventHandler(this.btnRemoveAttribute_Click);
            // 
            // tableLayoutAttributes
            // 
            resources.ApplyResources(this.tableLayoutAttributes, "tableLayoutAttributes");
            this.tableLayoutAttributes.Controls.Add(this.label15, 0, 0);
            this.tableLayoutAttributes.Controls.Add(this.label16, 1, 0);
            this.tableLayoutAttributes.Name = "tableLayoutAttributes";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // btnAddAttribute
            // 
            resources.ApplyResources(this.btnAddAttribute, "btnAddAttribute");
            this.btnAddAttribute.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAddAttribute.Name = "btnAddAttribute";
            this.btnAddAttribute.UseVisualStyleBackColor = true;
            this.btnAddAttribute.Click += new System.EventHandler(this.btnAddAttribute_Click);
            // 
            // btnEditAttribute
            // 
            resources.ApplyResources(this.btnEditAttribute, "btnEditAttribute");
            this.btnEditAttribute.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEditAttribute.Name = "btnEditAttribute";
            this.btnEditAttribute.UseVisualStyleBackColor = true;
            this.btnEditAttribute.Click += new System.EventHandler(this.btnEditAttribute_Click);
            // 
            // pnlAttributesCheckBoxes
            // 
            this.pnlAttributesCheckBoxes.Controls.Add(this.rbSkipAttributes);
            this.pnlAttributesCheckBoxes.Controls.Add(this.rbAssignAttributes);
            resources.ApplyResources(this.pnlAttributesCheckBoxes, "pnlAttributesCheckBoxes");
            this.pnlAttributesCheckBoxes.Name = "pnlAttributesCheckBoxes";
            // 
            // rbSkipAttributes
            // 
            resources.ApplyResources(this.rbSkipAttributes, "rbSkipAttributes");
            this.rbSkipAttributes.Checked = true;
            this.rbSkipAttributes.Name = "rbSkipAttributes";
            this.rbSkipAttributes.TabStop = true;
            this.rbSkipAttributes.Tag = "0";
            this.rbSkipAttributes.UseVisualStyleBackColor = true;
            this.rbSkipAttributes.CheckedChanged += new System.EventHandler(this.rbSkipAttributes_CheckedChanged);
            // 
            // rbAssignAttributes
            // 
            resources.ApplyResources(this.rbAssignAttributes, "rbAssignAttributes");
            this.rbAssignAttributes.Name = "rbAssignAttributes";
            this.rbAssignAttributes.TabStop = true;
            this.rbAssignAttributes.Tag = "0";
            this.rbAssignAttributes.UseVisualStyleBackColor = true;
            this.rbAssignAttributes.CheckedChanged += new System.EventHandler(this.rbAssignAttributes_CheckedChanged);
            // 
            // tpFinish
            // 
            this.tpFinish.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpFinish.Appearance.PageClient.BackColor")));
            this.tpFinish.Appearance.PageClient.Options.UseBackColor = true;
            this.tpFinish.Controls.Add(this.lblProgressDescription);
            this.tpFinish.Controls.Add(this.pbProcessRules);
            this.tpFinish.Name = "tpFinish";
            resources.ApplyResources(this.tpFinish, "tpFinish");
            // 
            // lblProgressDescription
            // 
            resources.ApplyResources(this.lblProgressDescription, "lblProgressDescription");
            this.lblProgressDescription.Name = "lblProgressDescription";
            // 
            // pbProcessRules
            // 
            resources.ApplyResources(this.pbProcessRules, "pbProcessRules");
            this.pbProcessRules.Name = "pbProcessRules";
            this.pbProcessRules.Properties.LookAndFeel.SkinName = "Blue";
            this.pbProcessRules.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.pbStep);
            this.pnlTop.Controls.Add(this.lblStepDescription);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Name = "pnlTop";
            // 
            // pbStep
            // 
            this.pbStep.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbStep, "pbStep");
            this.pbStep.Name = "pbStep";
            this.pbStep.TabStop = false;
            // 
            // lblStepDescription
            // 
            this.lblStepDescription.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblStepDescription, "lblStepDescription");
            this.lblStepDescription.Name = "lblStepDescription";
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
            this.pnlBottom.Controls.Add(this.label5);
            this.pnlBottom.Controls.Add(this.btnBack);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // workerImportComputersFromFile
            // 
            this.workerImportComputersFromFile.WorkerSupportsCancellation = true;
            this.workerImportComputersFromFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImportComputersFromFile_DoWork);
            this.workerImportComputersFromFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerImportComputersFromFile_RunWorkerCompleted);
            // 
            // workerAddItemsToDatabase
            // 
            this.workerAddItemsToDatabase.WorkerSupportsCancellation = true;
            this.workerAddItemsToDatabase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAddItemsToDatabase_DoWork);
            this.workerAddItemsToDatabase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAddItemsToDatabase_RunWorkerCompleted);
            // 
            // workerRetrieveDomains
            // 
            this.workerRetrieveDomains.WorkerSupportsCancellation = true;
            this.workerRetrieveDomains.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerRetrieveDomains_DoWork);
            this.workerRetrieveDomains.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerRetrieveDomains_RunWorkerCompleted);
            // 
            // workerLoadComputersFromFile
            // 
            this.workerLoadComputersFromFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadComputersFromFile_DoWork);
            this.workerLoadComputersFromFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadComputersFromFile_RunWorkerCompleted);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // workerAddCurrentSelection
            // 
            this.workerAddCurrentSelection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAddCurrentSelection_DoWork);
            this.workerAddCurrentSelection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAddCurrentSelection_RunWorkerCompleted);
            // 
            // AddMoreComputersWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tcAddMoreComputers);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMoreComputersWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddMoreComputersWizard_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgSelectTargetNetwork_FormClosed);
            this.Shown += new System.EventHandler(this.AddMoreComputersWizard_Shown);
            this.contextMenuDomains.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTreeListDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAddMoreComputers)).EndInit();
            this.tcAddMoreComputers.ResumeLayout(false);
            this.tpWelcome.ResumeLayout(false);
            this.tpWelcome.PerformLayout();
            this.tpLoadFromFiles.ResumeLayout(false);
            this.tpLoadFromFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportedComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFileName.Properties)).EndInit();
            this.tpLoadComputersFromAD.ResumeLayout(false);
            this.tpLoadComputersFromAD.PerformLayout();
            this.tpAddComputersManually.ResumeLayout(false);
            this.tpAddComputersManually.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewManualComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.tpComputersTreeSelection.ResumeLayout(false);
            this.tpComputersTreeSelection.PerformLayout();
            this.tpAttributes.ResumeLayout(false);
            this.pnlAttributesClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttributes)).EndInit();
            this.tableLayoutAttributes.ResumeLayout(false);
            this.tableLayoutAttributes.PerformLayout();
            this.pnlAttributesCheckBoxes.ResumeLayout(false);
            this.pnlAttributesCheckBoxes.PerformLayout();
            this.tpFinish.ResumeLayout(false);
            this.tpFinish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProcessRules.Properties)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStep)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
