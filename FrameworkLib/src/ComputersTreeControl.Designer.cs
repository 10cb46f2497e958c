using System.Windows.Forms.Integration;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace FrameworkLib
{
	public partial class ComputersTreeControl
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputersTreeControl));
			this.treeList = new DevExpress.XtraTreeList.TreeList();
			this.tlColMain = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColRightIcon = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemImagesVulnLevels = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.rightImageList = new System.Windows.Forms.ImageList(this.components);
			this.tlColOS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColLastScanTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColAgentStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColNetworkRole = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColAdvanceFilter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColIPAddress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColVulnLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniAddMoreComputers = new System.Windows.Forms.ToolStripMenuItem();
			this.mniScan = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRefreshInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCustomScan = new System.Windows.Forms.ToolStripMenuItem();
			this.mniDeployAgent = new System.Windows.Forms.ToolStripMenuItem();
			this.mniNetworkDiscovery = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRemediate = new System.Windows.Forms.ToolStripMenuItem();
			this.mniOpenRemoteDesktop = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRemoveGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.mniExport = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSaveToComputersList = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSaveComputerDetails = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSeparatorShutDown = new System.Windows.Forms.ToolStripSeparator();
			this.mniShutDownTheComputer = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSeparatorExpand = new System.Windows.Forms.ToolStripSeparator();
			this.mniExpand = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCollapse = new System.Windows.Forms.ToolStripMenuItem();
			this.mniExpandAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSeparatorSort = new System.Windows.Forms.ToolStripSeparator();
			this.mniSortComputerBy = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSortByComputerName = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSortByIPAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSortByVulnerabilityLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSeparatorProperties = new System.Windows.Forms.ToolStripSeparator();
			this.mniProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.computersTreeControlBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.repositoryItemPictureVulnLevel = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.bkgWorker1 = new System.ComponentModel.BackgroundWorker();
			this.pnlLoading = new System.Windows.Forms.Panel();
			this.lblLoadingTitle = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.elementHostFilter = new System.Windows.Forms.Integration.ElementHost();
			this.panelBottomSeparator = new System.Windows.Forms.Panel();
			this.treeSelectionTimer = new System.Windows.Forms.Timer(this.components);
			this.timerRefreshState = new System.Windows.Forms.Timer(this.components);
			this.bkgWorker2 = new System.ComponentModel.BackgroundWorker();
			this.bkgWorker3 = new System.ComponentModel.BackgroundWorker();
			this.bkgWorker4 = new System.ComponentModel.BackgroundWorker();
			this.workerTimer = new System.Windows.Forms.Timer(this.components);
			this.contextMenuTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImagesVulnLevels)).BeginInit();
			this.contextMenuTree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.computersTreeControlBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureVulnLevel)).BeginInit();
			this.pnlLoading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList
			// 
			this.treeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColMain,
            this.tlColRightIcon,
            this.tlColOS,
            this.tlColLastScanTime,
            this.tlColAgentStatus,
            this.tlColNetworkRole,
            this.tlColAdvanceFilter,
            this.tlColIPAddress,
            this.tlColVulnLevel});
			this.treeList.ContextMenuStrip = this.contextMenuTree;
			this.treeList.DataSource = this.computersTreeControlBindingSource;
			this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList.FixedLineWidth = 1;
			this.treeList.KeyFieldName = "UID";
			this.treeList.Location = new System.Drawing.Point(0, 25);
			this.treeList.Name = "treeList";
			this.treeList.OptionsBehavior.AutoNodeHeight = false;
			this.treeList.OptionsBehavior.Editable = false;
			this.treeList.OptionsBehavior.EnableFiltering = true;
			this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList.OptionsSelection.MultiSelect = true;
			this.treeList.OptionsView.ShowColumns = false;
			this.treeList.OptionsView.ShowHorzLines = false;
			this.treeList.OptionsView.ShowIndicator = false;
			this.treeList.OptionsView.ShowRoot = false;
			this.treeList.OptionsView.ShowVertLines = false;
			this.treeList.ParentFieldName = "ParentGroupID";
			this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImagesVulnLevels,
            this.repositoryItemPictureVulnLevel});
			this.treeList.SelectImageList = this.imageListTree;
			this.treeList.Size = new System.Drawing.Size(262, 354);
			this.treeList.TabIndex = 1;
			this.treeList.ToolTipController = this.toolTipController;
			this.treeList.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.treeList_CompareNodeValues);
			this.treeList.NodesReloaded += new System.EventHandler(this.treeList_NodesReloaded);
			this.treeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDown);
			this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
			this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
			this.treeList.SelectionChanged += new System.EventHandler(this.treeList_SelectionChanged);
			this.treeList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeList_PreviewKeyDown);
			this.treeList.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.treeList_BeforeCollapse);
			this.treeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList_FilterNode);
			// 
			// tlColMain
			// 
            this.tlColMain.FieldName = "Caption";
            this.tlColMain.MinWidth = 75;
            this.tlColMain.Name = "tlColMain";
            this.tlColMain.OptionsColumn.AllowEdit = false;
            this.tlColMain.OptionsColumn.AllowFocus = false;
            this.tlColMain.OptionsColumn.AllowMove = false;
            this.tlColMain.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlColMain.OptionsColumn.ReadOnly = true;
            this.tlColMain.OptionsColumn.ShowInCustomizationForm = false;
            this.tlColMain.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.tlColMain.Visible = true;
            this.tlColMain.VisibleIndex = 0;
            this.tlColMain.Width = 221;
			// 
			// tlColRightIcon
			// 
            this.tlColRightIcon.AllowIncrementalSearch = false;
            this.tlColRightIcon.ColumnEdit = this.repositoryItemImagesVulnLevels;
            this.tlColRightIcon.FieldName = "VulnLevelIcon";
            this.tlColRightIcon.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColRightIcon.Name = "tlColRightIcon";
            this.tlColRightIcon.OptionsColumn.AllowEdit = false;
            this.tlColRightIcon.OptionsColumn.AllowFocus = false;
            this.tlColRightIcon.OptionsColumn.AllowMove = false;
            this.tlColRightIcon.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlColRightIcon.OptionsColumn.AllowSize = false;
            this.tlColRightIcon.OptionsColumn.FixedWidth = true;
            this.tlColRightIcon.OptionsColumn.ReadOnly = true;
            this.tlColRightIcon.OptionsColumn.ShowInCustomizationForm = false;
            this.tlColRightIcon.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.tlColRightIcon.Visible = true;
            this.tlColRightIcon.VisibleIndex = 1;
            this.tlColRightIcon.Width = 20;
			// 
			// repositoryItemImagesVulnLevels
			// 
            this.repositoryItemImagesVulnLevels.AllowFocused = false;
            this.repositoryItemImagesVulnLevels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImagesVulnLevels.CycleOnDblClick = false;
            this.repositoryItemImagesVulnLevels.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level N/A", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 1", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 2", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 3", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 4", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 5", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 10", 10, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 6", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 7", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 8", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 9", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level N/A", 100, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 1", 101, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 2", 102, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 3", 103, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Low - 4", 104, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 5", 105, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 6", 106, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level Medium - 7", 107, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 8", 108, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 9", 109, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vulnerability Level High - 10", 110, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scanning...", 10010, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scheduled scan pending...", 10000, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Agent scan pending...", 10001, 22)});
            this.repositoryItemImagesVulnLevels.Name = "repositoryItemImagesVulnLevels";
            this.repositoryItemImagesVulnLevels.ReadOnly = true;
            this.repositoryItemImagesVulnLevels.SmallImages = this.rightImageList;
			// 
			// rightImageList
			// 
            this.rightImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("rightImageList.ImageStream")));
            this.rightImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.rightImageList.Images.SetKeyName(0, "CompVuln00.png");
            this.rightImageList.Images.SetKeyName(1, "CompVuln01.png");
            this.rightImageList.Images.SetKeyName(2, "CompVuln02.png");
            this.rightImageList.Images.SetKeyName(3, "CompVuln03.png");
            this.rightImageList.Images.SetKeyName(4, "CompVuln04.png");
            this.rightImageList.Images.SetKeyName(5, "CompVuln05.png");
            this.rightImageList.Images.SetKeyName(6, "CompVuln06.png");
            this.rightImageList.Images.SetKeyName(7, "CompVuln07.png");
            this.rightImageList.Images.SetKeyName(8, "CompVuln08.png");
            this.rightImageList.Images.SetKeyName(9, "CompVuln09.png");
            this.rightImageList.Images.SetKeyName(10, "CompVuln10.png");
            this.rightImageList.Images.SetKeyName(11, "GroupVuln00.png");
            this.rightImageList.Images.SetKeyName(12, "GroupVuln01.png");
            this.rightImageList.Images.SetKeyName(13, "GroupVuln02.png");
            this.rightImageList.Images.SetKeyName(14, "GroupVuln03.png");
            this.rightImageList.Images.SetKeyName(15, "GroupVuln04.png");
            this.rightImageList.Images.SetKeyName(16, "GroupVuln05.png");
            this.rightImageList.Images.SetKeyName(17, "GroupVuln06.png");
            this.rightImageList.Images.SetKeyName(18, "GroupVuln07.png");
            this.rightImageList.Images.SetKeyName(19, "GroupVuln08.png");
            this.rightImageList.Images.SetKeyName(20, "GroupVuln09.png");
            this.rightImageList.Images.SetKeyName(21, "GroupVuln10.png");
            this.rightImageList.Images.SetKeyName(22, "AgentScanPending_16.png");
            this.rightImageList.Images.SetKeyName(23, "ScheduledScanPending_16.png");
            this.rightImageList.Images.SetKeyName(24, "Refresh1_16x16-32.png");
			// 
			// tlColOS
			// 
            this.tlColOS.FieldName = "OS";
            this.tlColOS.Name = "tlColOS";
			// 
			// tlColLastScanTime
			// 
            this.tlColLastScanTime.FieldName = "LastScanTime";
            this.tlColLastScanTime.Format.FormatString = "d";
            this.tlColLastScanTime.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tlColLastScanTime.Name = "tlColLastScanTime";
			// 
			// tlColAgentStatus
			// 
            this.tlColAgentStatus.FieldName = "AgentStatus";
            this.tlColAgentStatus.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColAgentStatus.Name = "tlColAgentStatus";
			// 
			// tlColNetworkRole
			// 
            this.tlColNetworkRole.FieldName = "NetworkRole";
            this.tlColNetworkRole.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColNetworkRole.Name = "tlColNetworkRole";
			// 
			// tlColAdvanceFilter
			// 
            this.tlColAdvanceFilter.FieldName = "AffectedByAdvancedFilter";
            this.tlColAdvanceFilter.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColAdvanceFilter.Name = "tlColAdvanceFilter";
			// 
			// tlColIPAddress
			// 
            this.tlColIPAddress.FieldName = "ComputerIP";
            this.tlColIPAddress.Name = "tlColIPAddress";
			// 
			// tlColVulnLevel
			// 
            this.tlColVulnLevel.FieldName = "VulnLevel";
            this.tlColVulnLevel.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColVulnLevel.Name = "tlColVulnLevel";
			// 
			// contextMenuTree
			// 
            this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAddMoreComputers,
            this.mniScan,
            this.mniDeployAgent,
            this.mniNetworkDiscovery,
            this.mniRemediate,
            this.mniOpenRemoteDesktop,
            this.mniRemoveGroup,
            this.mniExport,
            this.mniSeparatorShutDown,
            this.mniShutDownTheComputer,
            this.mniSeparatorExpand,
            this.mniExpand,
            this.mniCollapse,
            this.mniExpandAll,
            this.mniCollapseAll,
            this.mniSeparatorSort,
            this.mniSortComputerBy,
            this.mniSeparatorProperties,
            this.mniProperties});
            this.contextMenuTree.Name = "contextMenuTree";
            this.contextMenuTree.Size = new System.Drawing.Size(216, 358);
            this.contextMenuTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTree_Opening);
			// 
			// mniAddMoreComputers
			// 
            this.mniAddMoreComputers.Name = "mniAddMoreComputers";
            this.mniAddMoreComputers.Size = new System.Drawing.Size(215, 22);
            this.mniAddMoreComputers.Text = "&Add more computers...";
            this.mniAddMoreComputers.Click += new System.EventHandler(this.mniAddMoreComputers_Click);
			// 
			// mniScan
			// 
            this.mniScan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRefreshInfo,
            this.mniCustomScan});
            this.mniScan.Name = "mniScan";
            this.mniScan.Size = new System.Drawing.Size(215, 22);
            this.mniScan.Text = "&Scan";
			// 
			// mniRefreshInfo
			// 
            this.mniRefreshInfo.Name = "mniRefreshInfo";
            this.mniRefreshInfo.Size = new System.Drawing.Size(205, 22);
            this.mniRefreshInfo.Text = "&Refresh information now";
            this.mniRefreshInfo.Click += new System.EventHandler(this.mniRefreshInfo_Click);
			// 
			// mniCustomScan
			// 
            this.mniCustomScan.Name = "mniCustomScan";
            this.mniCustomScan.Size = new System.Drawing.Size(205, 22);
            this.mniCustomScan.Text = "&Custom scan";
            this.mniCustomScan.Click += new System.EventHandler(this.mniCustomScan_Click);
			// 
			// mniDeployAgent
			// 
            this.mniDeployAgent.Name = "mniDeployAgent";
            this.mniDeployAgent.Size = new System.Drawing.Size(215, 22);
            this.mniDeployAgent.Text = "&Deploy Agent...";
            this.mniDeployAgent.Click += new System.EventHandler(this.mniDeployAgent_Click);
			// 
			// mniNetworkDiscovery
			// 
            this.mniNetworkDiscovery.Name = "mniNetworkDiscovery";
            this.mniNetworkDiscovery.Size = new System.Drawing.Size(215, 22);
            this.mniNetworkDiscovery.Text = "&Network discovery...";
            this.mniNetworkDiscovery.Click += new System.EventHandler(this.mniNetworkDiscovery_Click);
			// 
			// mniRemediate
			// 
            this.mniRemediate.Name = "mniRemediate";
            this.mniRemediate.Size = new System.Drawing.Size(215, 22);
            this.mniRemediate.Text = "&Remediate...";
            this.mniRemediate.Click += new System.EventHandler(this.mniRemediate_Click);
			// 
			// mniOpenRemoteDesktop
			// 
            this.mniOpenRemoteDesktop.Name = "mniOpenRemoteDesktop";
            this.mniOpenRemoteDesktop.Size = new System.Drawing.Size(215, 22);
            this.mniOpenRemoteDesktop.Text = "&Open Remote Desktop...";
            this.mniOpenRemoteDesktop.Click += new System.EventHandler(this.mniOpenRemoteDesktop_Click);
			// 
			// mniRemoveGroup
			// 
            this.mniRemoveGroup.Name = "mniRemoveGroup";
            this.mniRemoveGroup.Size = new System.Drawing.Size(215, 22);
            this.mniRemoveGroup.Text = "Remo&ve group";
            this.mniRemoveGroup.Click += new System.EventHandler(this.removeGroupToolStripMenuItem_Click);
			// 
			// mniExport
			// 
            this.mniExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSaveToComputersList,
            this.mniSaveComputerDetails});
            this.mniExport.Name = "mniExport";
            this.mniExport.Size = new System.Drawing.Size(215, 22);
            this.mniExport.Text = "&Export";
			// 
			// mniSaveToComputersList
			// 
            this.mniSaveToComputersList.Name = "mniSaveToComputersList";
            this.mniSaveToComputersList.Size = new System.Drawing.Size(174, 22);
            this.mniSaveToComputersList.Text = "Computers &list...";
            this.mniSaveToComputersList.Click += new System.EventHandler(this.mniSaveToComputersList_Click);
			// 
			// mniSaveComputerDetails
			// 
            this.mniSaveComputerDetails.Name = "mniSaveComputerDetails";
            this.mniSaveComputerDetails.Size = new System.Drawing.Size(174, 22);
            this.mniSaveComputerDetails.Text = "Computer details...";
            this.mniSaveComputerDetails.Click += new System.EventHandler(this.mniSaveComputerDetails_Click);
			// 
			// mniSeparatorShutDown
			// 
            this.mniSeparatorShutDown.Name = "mniSeparatorShutDown";
            this.mniSeparatorShutDown.Size = new System.Drawing.Size(212, 6);
			// 
			// mniShutDownTheComputer
			// 
            this.mniShutDownTheComputer.Name = "mniShutDownTheComputer";
            this.mniShutDownTheComputer.Size = new System.Drawing.Size(215, 22);
            this.mniShutDownTheComputer.Text = "Sh&ut down the computer...";
            this.mniShutDownTheComputer.Click += new System.EventHandler(this.mniShutDownTheComputer_Click);
			// 
			// mniSeparatorExpand
			// 
            this.mniSeparatorExpand.Name = "mniSeparatorExpand";
            this.mniSeparatorExpand.Size = new System.Drawing.Size(212, 6);
			// 
			// mniExpand
			// 
            this.mniExpand.Name = "mniExpand";
            this.mniExpand.Size = new System.Drawing.Size(215, 22);
            this.mniExpand.Text = "Expand";
            this.mniExpand.Click += new System.EventHandler(this.mniExpand_Click);
			// 
			// mniCollapse
			// 
            this.mniCollapse.Name = "mniCollapse";
            this.mniCollapse.Size = new System.Drawing.Size(215, 22);
            this.mniCollapse.Text = "Collapse";
            this.mniCollapse.Click += new System.EventHandler(this.mniCollapse_Click);
			// 
			// mniExpandAll
			// 
            this.mniExpandAll.Name = "mniExpandAll";
            this.mniExpandAll.Size = new System.Drawing.Size(215, 22);
            this.mniExpandAll.Text = "Expand all";
            this.mniExpandAll.Click += new System.EventHandler(this.mniExpandAll_Click);
			// 
			// mniCollapseAll
			// 
            this.mniCollapseAll.Name = "mniCollapseAll";
            this.mniCollapseAll.Size = new System.Drawing.Size(215, 22);
            this.mniCollapseAll.Text = "Collapse all";
            this.mniCollapseAll.Click += new System.EventHandler(this.mniCollapseAll_Click);
			// 
			// mniSeparatorSort
			// 
            this.mniSeparatorSort.Name = "mniSeparatorSort";
            this.mniSeparatorSort.Size = new System.Drawing.Size(212, 6);
            this.mniSeparatorSort.Visible = false;
			// 
			// mniSortComputerBy
			// 
            this.mniSortComputerBy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSortByComputerName,
            this.mniSortByIPAddress,
            this.mniSortByVulnerabilityLevel});
            this.mniSortComputerBy.Name = "mniSortComputerBy";
            this.mniSortComputerBy.Size = new System.Drawing.Size(215, 22);
            this.mniSortComputerBy.Text = "Sor&t computers by";
            this.mniSortComputerBy.Visible = false;
			// 
			// mniSortByComputerName
			// 
            this.mniSortByComputerName.Checked = true;
            this.mniSortByComputerName.CheckOnClick = true;
            this.mniSortByComputerName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mniSortByComputerName.Name = "mniSortByComputerName";
            this.mniSortByComputerName.Size = new System.Drawing.Size(167, 22);
            this.mniSortByComputerName.Text = "Computer &name";
            this.mniSortByComputerName.Click += new System.EventHandler(this.mniSortByComputerName_Click);
			// 
			// mniSortByIPAddress
			// 
            this.mniSortByIPAddress.CheckOnClick = true;
            this.mniSortByIPAddress.Name = "mniSortByIPAddress";
            this.mniSortByIPAddress.Size = new System.Drawing.Size(167, 22);
            this.mniSortByIPAddress.Text = "&IP address";
            this.mniSortByIPAddress.Click += new System.EventHandler(this.mniSortByIPAddress_Click);
			// 
			// mniSortByVulnerabilityLevel
			// 
            this.mniSortByVulnerabilityLevel.CheckOnClick = true;
            this.mniSortByVulnerabilityLevel.Name = "mniSortByVulnerabilityLevel";
            this.mniSortByVulnerabilityLevel.Size = new System.Drawing.Size(167, 22);
            this.mniSortByVulnerabilityLevel.Text = "&Vulnerability level";
            this.mniSortByVulnerabilityLevel.Click += new System.EventHandler(this.mniSortByVulnerabilityLevel_Click);
			// 
			// mniSeparatorProperties
			// 
            this.mniSeparatorProperties.Name = "mniSeparatorProperties";
            this.mniSeparatorProperties.Size = new System.Drawing.Size(212, 6);
			// 
			// mniProperties
			// 
            this.mniProperties.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.mniProperties.Name = "mniProperties";
            this.mniProperties.Size = new System.Drawing.Size(215, 22);
            this.mniProperties.Text = "&Properties";
            this.mniProperties.Click += new System.EventHandler(this.mniProperties_Click);
			// 
			// computersTreeControlBindingSource
			// 
            this.computersTreeControlBindingSource.DataMember = "Nodes";
            this.computersTreeControlBindingSource.DataSource = typeof(ComputersTreeControl);
			// 
			// repositoryItemPictureVulnLevel
			// 
            this.repositoryItemPictureVulnLevel.AllowFocused = false;
            this.repositoryItemPictureVulnLevel.CustomHeight = 16;
            this.repositoryItemPictureVulnLevel.Name = "repositoryItemPictureVulnLevel";
			// 
			// imageListTree
			// 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "NetworkAdapters16x16.png");
            this.imageListTree.Images.SetKeyName(1, "NetworkGroup_16x16.ico");
            this.imageListTree.Images.SetKeyName(2, "NetworkComputer_16x16.ico");
            this.imageListTree.Images.SetKeyName(3, "localhost_16.ico");
            this.imageListTree.Images.SetKeyName(4, "01.oswin9x.gif");
            this.imageListTree.Images.SetKeyName(5, "02.oswinme.gif");
            this.imageListTree.Images.SetKeyName(6, "03.oswinnt.gif");
            this.imageListTree.Images.SetKeyName(7, "04.oswin2k.gif");
            this.imageListTree.Images.SetKeyName(8, "05.oswinxp.gif");
            this.imageListTree.Images.SetKeyName(9, "06.oswin2k3.gif");
            this.imageListTree.Images.SetKeyName(10, "07.oswinvista.gif");
            this.imageListTree.Images.SetKeyName(11, "08.oswindows2008.gif");
            this.imageListTree.Images.SetKeyName(12, "09.oswindows7.gif");
            this.imageListTree.Images.SetKeyName(13, "10.osredhat.gif");
            this.imageListTree.Images.SetKeyName(14, "11.ossun.gif");
            this.imageListTree.Images.SetKeyName(15, "12.osmac.gif");
            this.imageListTree.Images.SetKeyName(16, "13.osnovell.gif");
            this.imageListTree.Images.SetKeyName(17, "14.osfedora.gif");
            this.imageListTree.Images.SetKeyName(18, "15.ossuse.gif");
            this.imageListTree.Images.SetKeyName(19, "16.osmandriva.gif");
            this.imageListTree.Images.SetKeyName(20, "17.ospclinuxos.gif");
            this.imageListTree.Images.SetKeyName(21, "18.osdebian.gif");
            this.imageListTree.Images.SetKeyName(22, "19.osubuntu.gif");
            this.imageListTree.Images.SetKeyName(23, "20.osgentoo.gif");
            this.imageListTree.Images.SetKeyName(24, "21.osslack.gif");
            this.imageListTree.Images.SetKeyName(25, "22.osfreebsd.gif");
            this.imageListTree.Images.SetKeyName(26, "23.osopenbsd.gif");
            this.imageListTree.Images.SetKeyName(27, "24.osnetbsd.gif");
            this.imageListTree.Images.SetKeyName(28, "25.oscentos.gif");
            this.imageListTree.Images.SetKeyName(29, "26.osfrugalware.gif");
            this.imageListTree.Images.SetKeyName(30, "27.osknoppix.gif");
            this.imageListTree.Images.SetKeyName(31, "28.osunix.gif");
			// 
			// toolTipController
			// 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			// 
			// bkgWorker1
			// 
            this.bkgWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgWorker_DoWork);
            this.bkgWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgWorker_RunWorkerCompleted);
			// 
			// pnlLoading
			// 
            this.pnlLoading.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLoading.Controls.Add(this.lblLoadingTitle);
            this.pnlLoading.Controls.Add(this.pictureBox3);
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoading.Location = new System.Drawing.Point(0, 25);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(262, 355);
            this.pnlLoading.TabIndex = 16;
			// 
			// lblLoadingTitle
			// 
            this.lblLoadingTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLoadingTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblLoadingTitle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLoadingTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoadingTitle.Location = new System.Drawing.Point(3, 166);
            this.lblLoadingTitle.Name = "lblLoadingTitle";
            this.lblLoadingTitle.Size = new System.Drawing.Size(256, 112);
            this.lblLoadingTitle.TabIndex = 141;
            this.lblLoadingTitle.Text = "Loading computers";
            this.lblLoadingTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox3
			// 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(102, 93);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(58, 57);
            this.pictureBox3.TabIndex = 140;
            this.pictureBox3.TabStop = false;
			// 
			// elementHostFilter
			// 
            this.elementHostFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHostFilter.Location = new System.Drawing.Point(0, 0);
            this.elementHostFilter.Name = "elementHostFilter";
            this.elementHostFilter.Size = new System.Drawing.Size(262, 25);
            this.elementHostFilter.TabIndex = 0;
            this.elementHostFilter.Child = null;
			// 
			// panelBottomSeparator
			// 
            this.panelBottomSeparator.BackColor = System.Drawing.Color.Gray;
            this.panelBottomSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomSeparator.Location = new System.Drawing.Point(0, 379);
            this.panelBottomSeparator.Name = "panelBottomSeparator";
            this.panelBottomSeparator.Size = new System.Drawing.Size(262, 1);
            this.panelBottomSeparator.TabIndex = 142;
			// 
			// treeSelectionTimer
			// 
            this.treeSelectionTimer.Interval = 300;
            this.treeSelectionTimer.Tick += new System.EventHandler(this.treeSelectionTimer_Tick);
			// 
			// bkgWorker2
			// 
            this.bkgWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgWorker_DoWork);
            this.bkgWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgWorker_RunWorkerCompleted);
			// 
			// bkgWorker3
			// 
            this.bkgWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgWorker_DoWork);
            this.bkgWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgWorker_RunWorkerCompleted);
			// 
			// bkgWorker4
			// 
            this.bkgWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgWorker_DoWork);
            this.bkgWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgWorker_RunWorkerCompleted);
			// 
			// workerTimer
			// 
            this.workerTimer.Enabled = true;
            this.workerTimer.Tick += new System.EventHandler(this.workerTimer_Tick);
			// 
			// contextMenuTimer
			// 
            this.contextMenuTimer.Enabled = true;
            this.contextMenuTimer.Interval = 10;
            this.contextMenuTimer.Tick += new System.EventHandler(this.contextMenuTimer_Tick);
			// 
			// ComputersTreeControl
			// 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.panelBottomSeparator);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.elementHostFilter);
            this.Name = "ComputersTreeControl";
            this.Size = new System.Drawing.Size(262, 380);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImagesVulnLevels)).EndInit();
            this.contextMenuTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.computersTreeControlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureVulnLevel)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
