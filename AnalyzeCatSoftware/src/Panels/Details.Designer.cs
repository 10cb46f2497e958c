namespace AnalyzeCatSoftware.Panels
{
    partial class Details
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Details));
            this.colExpirationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDatabaseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.imageListDetails = new System.Windows.Forms.ImageList(this.components);
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.compListPanel = new System.Windows.Forms.Panel();
            this.labelNoUnaffected = new System.Windows.Forms.Label();
            this.dgvCompList = new DevExpress.XtraGrid.GridControl();
            this.contextItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportItemsToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imglstOperatingSystems = new System.Windows.Forms.ImageList(this.components);
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastScannedGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateTimeField = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colComputerIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colIsRealTimeProtectionEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatabaseVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignaturesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastScan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colThreadLog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirewallStatusText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxFirewallStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVPNTypeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVPNType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colIsDefaultBrowser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPopUpBlocker_IsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopUpBlocker_IsEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colProxyModeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProxyModeText = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colProxyIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProxyPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCertCompliant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRunning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsConnected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgentIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAgentIsEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colLastScanTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colIsSystemInCompliance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLastUpdateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colUnAuthorized = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemIsDefaultBrowser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckIsCertCompliant = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckIsRunning = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckIsConnected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.printingSystemListItems = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pnlNoData = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            this.compListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompList)).BeginInit();
            this.contextItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFirewallStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVPNType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopUpBlocker_IsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProxyModeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAgentIsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLastUpdateTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLastUpdateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsDefaultBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsCertCompliant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // colExpirationDate
            // 
            resources.ApplyResources(this.colExpirationDate, "colExpirationDate");
            this.colExpirationDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.colExpirationDate.FieldName = "ExpirationDate";
            this.colExpirationDate.Name = "colExpirationDate";
            this.colExpirationDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colDatabaseTime
            // 
            resources.ApplyResources(this.colDatabaseTime, "colDatabaseTime");
            this.colDatabaseTime.ColumnEdit = this.repositoryItemDateEdit5;
            this.colDatabaseTime.FieldName = "DatabaseTime";
            this.colDatabaseTime.Name = "colDatabaseTime";
            this.colDatabaseTime.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit5
            // 
            resources.ApplyResources(this.repositoryItemDateEdit5, "repositoryItemDateEdit5");
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit5.Buttons"))))});
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            this.repositoryItemDateEdit5.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit5.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // imageListDetails
            // 
            this.imageListDetails.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDetails.ImageStream")));
            this.imageListDetails.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDetails.Images.SetKeyName(0, "5_16x16_16m.ico");
            this.imageListDetails.Images.SetKeyName(1, "3_16x16_16m.ico");
            this.imageListDetails.Images.SetKeyName(2, "1_16x16_16m.ico");
            this.imageListDetails.Images.SetKeyName(3, "8_16x16_16m.ico");
            this.imageListDetails.Images.SetKeyName(4, "4_16x16_16m.ico");
            this.imageListDetails.Images.SetKeyName(5, "highSecurityUpdate16x16.png");
            this.imageListDetails.Images.SetKeyName(6, "MediumSecurityUpdate16x16.png");
            this.imageListDetails.Images.SetKeyName(7, "LowSecurityUpdate16x16.png");
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
            this.imageListComps.Images.SetKeyName(1, "downArrow.ico");
            this.imageListComps.Images.SetKeyName(2, "upArrow.ico");
            // 
            // compListPanel
            // 
            this.compListPanel.Controls.Add(this.labelNoUnaffected);
            this.compListPanel.Controls.Add(this.dgvCompList);
            resources.ApplyResources(this.compListPanel, "compListPanel");
            this.compListPanel.MinimumSize = new System.Drawing.Size(100, 150);
            this.compListPanel.Name = "compListPanel";
            this.compListPanel.VisibleChanged += new System.EventHandler(this.compListPanel_VisibleChanged);
            // 
            // labelNoUnaffected
            // 
            resources.ApplyResources(this.labelNoUnaffected, "labelNoUnaffected");
            this.labelNoUnaffected.BackColor = System.Drawing.SystemColors.Window;
            this.labelNoUnaffected.Name = "labelNoUnaffected";
            // 
            // dgvCompList
            // 
            this.dgvCompList.ContextMenuStrip = this.contextItems;
            resources.ApplyResources(this.dgvCompList, "dgvCompList");
            this.dgvCompList.LookAndFeel.SkinName = "iMaginary";
            this.dgvCompList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvCompList.MainView = this.gridViewItemList;
            this.dgvCompList.Name = "dgvCompList";
            this.dgvCompList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposCmbOS,
            this.repositoryItemImageComboBox1,
            this.repositoryItemComboBox1,
            this.repositoryItemDateTimeField,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemComboBoxFirewallStatus,
            this.repositoryItemVPNType,
            this.repositoryItemIsDefaultBrowser,
            this.repositoryItemPopUpBlocker_IsEnabled,
            this.repositoryItemProxyModeText,
            this.repositoryItemCheckIsCertCompliant,
            this.repositoryItemCheckIsRunning,
            this.repositoryItemCheckIsConnected,
            this.repositoryItemAgentIsEnabled,
            this.repositoryItemDateEdit4,
            this.repositoryItemIsEnabled,
            this.repositoryItemCheckEdit3,
            this.repositoryItemLastUpdateTime,
            this.repositoryItemComboBoxYesNo,
            this.repositoryItemDateEdit5,
            this.repositoryItemMemoEdit1});
            this.dgvCompList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // contextItems
            // 
            this.contextItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.exportItemsToFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.propertiesToolStripMenuItem});
            this.contextItems.Name = "contextItems";
            resources.ApplyResources(this.contextItems, "contextItems");
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            resources.ApplyResources(this.customizeToolStripMenuItem, "customizeToolStripMenuItem");
            this.customizeToolStripMenuItem.Click += new System.EventHandler(this.customizeToolStripMenuItem_Click);
            // 
            // exportItemsToFileToolStripMenuItem
            // 
            this.exportItemsToFileToolStripMenuItem.Name = "exportItemsToFileToolStripMenuItem";
            resources.ApplyResources(this.exportItemsToFileToolStripMenuItem, "exportItemsToFileToolStripMenuItem");
            this.exportItemsToFileToolStripMenuItem.Click += new System.EventHandler(this.exportItemsToFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // propertiesToolStripMenuItem
            // 
            resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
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
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colItemName,
            this.colOSGrid,
            this.colLastScannedGrid,
            this.colComputerIndex,
            this.colUpToDate,
            this.colIsRealTimeProtectionEnabled,
            this.colEngineVersion,
            this.colDatabaseVersion,
            this.colDatabaseTime,
            this.colSignaturesCount,
            this.colLastScan,
            this.colThreadLog,
            this.colExpirationDate,
            this.colFirewallStatusText,
            this.colVPNTypeText,
            this.colIsDefaultBrowser,
            this.colPopUpBlocker_IsEnabled,
            this.colProxyModeText,
            this.colProxyIP,
            this.colProxyPort,
            this.colIsCertCompliant,
            this.colIsRunning,
            this.colIsConnected,
            this.colAgentIsEnabled,
            this.colLastScanTime,
            this.colStatus,
            this.colIsSystemInCompliance,
            this.colLastUpdateTime,
            this.colUnAuthorized});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewItemList.GridControl = this.dgvCompList;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), this.colItemName, resources.GetString("gridViewItemList.GroupSummary2"))});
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
            this.gridViewItemList.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items9"), resources.GetObject("reposCmbVL.Items10"), ((int)(resources.GetObject("reposCmbVL.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items12"), resources.GetObject("reposCmbVL.Items13"), ((int)(resources.GetObject("reposCmbVL.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items15"), resources.GetObject("reposCmbVL.Items16"), ((int)(resources.GetObject("reposCmbVL.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items18"), resources.GetObject("reposCmbVL.Items19"), ((int)(resources.GetObject("reposCmbVL.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items21"), resources.GetObject("reposCmbVL.Items22"), ((int)(resources.GetObject("reposCmbVL.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items24"), resources.GetObject("reposCmbVL.Items25"), ((int)(resources.GetObject("reposCmbVL.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items27"), resources.GetObject("reposCmbVL.Items28"), ((int)(resources.GetObject("reposCmbVL.Items29"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imglstOperatingSystems;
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
            // colItemName
            // 
            this.colItemName.AppearanceCell.Options.UseTextOptions = true;
            this.colItemName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colItemName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colItemName, "colItemName");
            this.colItemName.FieldName = "DisplayName";
            this.colItemName.Name = "colItemName";
            this.colItemName.OptionsColumn.AllowEdit = false;
            this.colItemName.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemName.OptionsColumn.AllowShowHide = false;
            this.colItemName.OptionsColumn.ReadOnly = true;
            this.colItemName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colItemName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colItemName.SummaryItem.DisplayFormat = resources.GetString("colItemName.SummaryItem.DisplayFormat");
            this.colItemName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colItemName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colOSGrid
            // 
            this.colOSGrid.AppearanceCell.Options.UseTextOptions = true;
            this.colOSGrid.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOSGrid.AppearanceHeader.Options.UseTextOptions = true;
            this.colOSGrid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colOSGrid, "colOSGrid");
            this.colOSGrid.FieldName = "OS";
            this.colOSGrid.Name = "colOSGrid";
            this.colOSGrid.OptionsColumn.AllowEdit = false;
            this.colOSGrid.OptionsColumn.AllowIncrementalSearch = false;
            this.colOSGrid.OptionsColumn.AllowShowHide = false;
            this.colOSGrid.OptionsColumn.ShowInCustomizationForm = false;
            this.colOSGrid.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colLastScannedGrid
            // 
            this.colLastScannedGrid.AppearanceCell.Options.UseTextOptions = true;
            this.colLastScannedGrid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLastScannedGrid.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastScannedGrid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colLastScannedGrid, "colLastScannedGrid");
            this.colLastScannedGrid.ColumnEdit = this.repositoryItemDateTimeField;
            this.colLastScannedGrid.FieldName = "LastScanned";
            this.colLastScannedGrid.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colLastScannedGrid.Name = "colLastScannedGrid";
            this.colLastScannedGrid.OptionsColumn.AllowEdit = false;
            this.colLastScannedGrid.OptionsColumn.AllowShowHide = false;
            this.colLastScannedGrid.OptionsColumn.ReadOnly = true;
            this.colLastScannedGrid.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateTimeField
            // 
            resources.ApplyResources(this.repositoryItemDateTimeField, "repositoryItemDateTimeField");
            this.repositoryItemDateTimeField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateTimeField.Buttons"))))});
            this.repositoryItemDateTimeField.DisplayFormat.FormatString = "D";
            this.repositoryItemDateTimeField.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateTimeField.EditFormat.FormatString = "D";
            this.repositoryItemDateTimeField.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateTimeField.Name = "repositoryItemDateTimeField";
            this.repositoryItemDateTimeField.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateTimeField.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            // colUpToDate
            // 
            resources.ApplyResources(this.colUpToDate, "colUpToDate");
            this.colUpToDate.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colUpToDate.FieldName = "UpToDate";
            this.colUpToDate.Name = "colUpToDate";
            this.colUpToDate.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemComboBoxYesNo
            // 
            resources.ApplyResources(this.repositoryItemComboBoxYesNo, "repositoryItemComboBoxYesNo");
            this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxYesNo.Buttons"))))});
            this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
            // 
            // colIsRealTimeProtectionEnabled
            // 
            resources.ApplyResources(this.colIsRealTimeProtectionEnabled, "colIsRealTimeProtectionEnabled");
            this.colIsRealTimeProtectionEnabled.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsRealTimeProtectionEnabled.FieldName = "IsRealTimeProtectionEnabledText";
            this.colIsRealTimeProtectionEnabled.Name = "colIsRealTimeProtectionEnabled";
            this.colIsRealTimeProtectionEnabled.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colEngineVersion
            // 
            resources.ApplyResources(this.colEngineVersion, "colEngineVersion");
            this.colEngineVersion.FieldName = "EngineVersion";
            this.colEngineVersion.Name = "colEngineVersion";
            this.colEngineVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDatabaseVersion
            // 
            resources.ApplyResources(this.colDatabaseVersion, "colDatabaseVersion");
            this.colDatabaseVersion.FieldName = "DatabaseVersion";
            this.colDatabaseVersion.Name = "colDatabaseVersion";
            this.colDatabaseVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colSignaturesCount
            // 
            resources.ApplyResources(this.colSignaturesCount, "colSignaturesCount");
            this.colSignaturesCount.FieldName = "SignaturesCount";
            this.colSignaturesCount.Name = "colSignaturesCount";
            this.colSignaturesCount.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colLastScan
            // 
            resources.ApplyResources(this.colLastScan, "colLastScan");
            this.colLastScan.ColumnEdit = this.repositoryItemDateEdit3;
            this.colLastScan.FieldName = "LastScan";
            this.colLastScan.Name = "colLastScan";
            this.colLastScan.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit3
            // 
            resources.ApplyResources(this.repositoryItemDateEdit3, "repositoryItemDateEdit3");
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit3.Buttons"))))});
            this.repositoryItemDateEdit3.DisplayFormat.FormatString = "D";
            this.repositoryItemDateEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.Mask.EditMask = resources.GetString("repositoryItemDateEdit3.Mask.EditMask");
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colThreadLog
            // 
            resources.ApplyResources(this.colThreadLog, "colThreadLog");
            this.colThreadLog.Name = "colThreadLog";
            // 
            // colFirewallStatusText
            // 
            resources.ApplyResources(this.colFirewallStatusText, "colFirewallStatusText");
            this.colFirewallStatusText.ColumnEdit = this.repositoryItemComboBoxFirewallStatus;
            this.colFirewallStatusText.FieldName = "FirewallStatusText";
            this.colFirewallStatusText.Name = "colFirewallStatusText";
            this.colFirewallStatusText.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemComboBoxFirewallStatus
            // 
            resources.ApplyResources(this.repositoryItemComboBoxFirewallStatus, "repositoryItemComboBoxFirewallStatus");
            this.repositoryItemComboBoxFirewallStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxFirewallStatus.Buttons"))))});
            this.repositoryItemComboBoxFirewallStatus.Name = "repositoryItemComboBoxFirewallStatus";
            // 
            // colVPNTypeText
            // 
            resources.ApplyResources(this.colVPNTypeText, "colVPNTypeText");
            this.colVPNTypeText.ColumnEdit = this.repositoryItemVPNType;
            this.colVPNTypeText.FieldName = "VpnTypeText";
            this.colVPNTypeText.Name = "colVPNTypeText";
            this.colVPNTypeText.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemVPNType
            // 
            resources.ApplyResources(this.repositoryItemVPNType, "repositoryItemVPNType");
            this.repositoryItemVPNType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemVPNType.Buttons"))))});
            this.repositoryItemVPNType.Name = "repositoryItemVPNType";
            // 
            // colIsDefaultBrowser
            // 
            resources.ApplyResources(this.colIsDefaultBrowser, "colIsDefaultBrowser");
            this.colIsDefaultBrowser.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsDefaultBrowser.FieldName = "IsDefaultBrowserText";
            this.colIsDefaultBrowser.Name = "colIsDefaultBrowser";
            this.colIsDefaultBrowser.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colPopUpBlocker_IsEnabled
            // 
            resources.ApplyResources(this.colPopUpBlocker_IsEnabled, "colPopUpBlocker_IsEnabled");
            this.colPopUpBlocker_IsEnabled.ColumnEdit = this.repositoryItemPopUpBlocker_IsEnabled;
            this.colPopUpBlocker_IsEnabled.FieldName = "PopUpBlocker_IsEnabledText";
            this.colPopUpBlocker_IsEnabled.Name = "colPopUpBlocker_IsEnabled";
            this.colPopUpBlocker_IsEnabled.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemPopUpBlocker_IsEnabled
            // 
            resources.ApplyResources(this.repositoryItemPopUpBlocker_IsEnabled, "repositoryItemPopUpBlocker_IsEnabled");
            this.repositoryItemPopUpBlocker_IsEnabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopUpBlocker_IsEnabled.Buttons"))))});
            this.repositoryItemPopUpBlocker_IsEnabled.Name = "repositoryItemPopUpBlocker_IsEnabled";
            // 
            // colProxyModeText
            // 
            resources.ApplyResources(this.colProxyModeText, "colProxyModeText");
            this.colProxyModeText.ColumnEdit = this.repositoryItemProxyModeText;
            this.colProxyModeText.FieldName = "ProxyModeText";
            this.colProxyModeText.Name = "colProxyModeText";
            this.colProxyModeText.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemProxyModeText
            // 
            resources.ApplyResources(this.repositoryItemProxyModeText, "repositoryItemProxyModeText");
            this.repositoryItemProxyModeText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemProxyModeText.Buttons"))))});
            this.repositoryItemProxyModeText.Name = "repositoryItemProxyModeText";
            // 
            // colProxyIP
            // 
            resources.ApplyResources(this.colProxyIP, "colProxyIP");
            this.colProxyIP.FieldName = "ProxyIP";
            this.colProxyIP.Name = "colProxyIP";
            this.colProxyIP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colProxyPort
            // 
            resources.ApplyResources(this.colProxyPort, "colProxyPort");
            this.colProxyPort.FieldName = "ProxyPort";
            this.colProxyPort.Name = "colProxyPort";
            this.colProxyPort.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colIsCertCompliant
            // 
            resources.ApplyResources(this.colIsCertCompliant, "colIsCertCompliant");
            this.colIsCertCompliant.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsCertCompliant.FieldName = "IsCertCompliantText";
            this.colIsCertCompliant.Name = "colIsCertCompliant";
            this.colIsCertCompliant.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colIsRunning
            // 
            resources.ApplyResources(this.colIsRunning, "colIsRunning");
            this.colIsRunning.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsRunning.FieldName = "IsRunningText";
            this.colIsRunning.Name = "colIsRunning";
            this.colIsRunning.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colIsConnected
            // 
            resources.ApplyResources(this.colIsConnected, "colIsConnected");
            this.colIsConnected.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsConnected.FieldName = "IsConnectedText";
            this.colIsConnected.Name = "colIsConnected";
            // 
            // colAgentIsEnabled
            // 
            resources.ApplyResources(this.colAgentIsEnabled, "colAgentIsEnabled");
            this.colAgentIsEnabled.ColumnEdit = this.repositoryItemAgentIsEnabled;
            this.colAgentIsEnabled.FieldName = "AgentIsEnabled";
            this.colAgentIsEnabled.Name = "colAgentIsEnabled";
            // 
            // repositoryItemAgentIsEnabled
            // 
            resources.ApplyResources(this.repositoryItemAgentIsEnabled, "repositoryItemAgentIsEnabled");
            this.repositoryItemAgentIsEnabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemAgentIsEnabled.Buttons"))))});
            this.repositoryItemAgentIsEnabled.Name = "repositoryItemAgentIsEnabled";
            // 
            // colLastScanTime
            // 
            resources.ApplyResources(this.colLastScanTime, "colLastScanTime");
            this.colLastScanTime.ColumnEdit = this.repositoryItemDateEdit4;
            this.colLastScanTime.FieldName = "LastScanTime";
            this.colLastScanTime.Name = "colLastScanTime";
            // 
            // repositoryItemDateEdit4
            // 
            resources.ApplyResources(this.repositoryItemDateEdit4, "repositoryItemDateEdit4");
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit4.Buttons"))))});
            this.repositoryItemDateEdit4.DisplayFormat.FormatString = "D";
            this.repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.Mask.EditMask = resources.GetString("repositoryItemDateEdit4.Mask.EditMask");
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateEdit4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.repositoryItemIsEnabled;
            this.colStatus.FieldName = "IsEnabled";
            this.colStatus.Name = "colStatus";
            this.colStatus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemIsEnabled
            // 
            resources.ApplyResources(this.repositoryItemIsEnabled, "repositoryItemIsEnabled");
            this.repositoryItemIsEnabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemIsEnabled.Buttons"))))});
            this.repositoryItemIsEnabled.Name = "repositoryItemIsEnabled";
            // 
            // colIsSystemInCompliance
            // 
            resources.ApplyResources(this.colIsSystemInCompliance, "colIsSystemInCompliance");
            this.colIsSystemInCompliance.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colIsSystemInCompliance.FieldName = "IsSystemInComplianceText";
            this.colIsSystemInCompliance.Name = "colIsSystemInCompliance";
            this.colIsSystemInCompliance.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colLastUpdateTime
            // 
            resources.ApplyResources(this.colLastUpdateTime, "colLastUpdateTime");
            this.colLastUpdateTime.ColumnEdit = this.repositoryItemLastUpdateTime;
            this.colLastUpdateTime.FieldName = "LastUpdateTime";
            this.colLastUpdateTime.Name = "colLastUpdateTime";
            // 
            // repositoryItemLastUpdateTime
            // 
            resources.ApplyResources(this.repositoryItemLastUpdateTime, "repositoryItemLastUpdateTime");
            this.repositoryItemLastUpdateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLastUpdateTime.Buttons"))))});
            this.repositoryItemLastUpdateTime.DisplayFormat.FormatString = "D";
            this.repositoryItemLastUpdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemLastUpdateTime.EditFormat.FormatString = "D";
            this.repositoryItemLastUpdateTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemLastUpdateTime.Mask.EditMask = resources.GetString("repositoryItemLastUpdateTime.Mask.EditMask");
            this.repositoryItemLastUpdateTime.Name = "repositoryItemLastUpdateTime";
            this.repositoryItemLastUpdateTime.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemLastUpdateTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colUnAuthorized
            // 
            resources.ApplyResources(this.colUnAuthorized, "colUnAuthorized");
            this.colUnAuthorized.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.colUnAuthorized.FieldName = "UnauthorizedText";
            this.colUnAuthorized.Name = "colUnAuthorized";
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
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemIsDefaultBrowser
            // 
            resources.ApplyResources(this.repositoryItemIsDefaultBrowser, "repositoryItemIsDefaultBrowser");
            this.repositoryItemIsDefaultBrowser.Name = "repositoryItemIsDefaultBrowser";
            // 
            // repositoryItemCheckIsCertCompliant
            // 
            resources.ApplyResources(this.repositoryItemCheckIsCertCompliant, "repositoryItemCheckIsCertCompliant");
            this.repositoryItemCheckIsCertCompliant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckIsCertCompliant.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckIsCertCompliant.Name = "repositoryItemCheckIsCertCompliant";
            // 
            // repositoryItemCheckIsRunning
            // 
            resources.ApplyResources(this.repositoryItemCheckIsRunning, "repositoryItemCheckIsRunning");
            this.repositoryItemCheckIsRunning.Name = "repositoryItemCheckIsRunning";
            // 
            // repositoryItemCheckIsConnected
            // 
            resources.ApplyResources(this.repositoryItemCheckIsConnected, "repositoryItemCheckIsConnected");
            this.repositoryItemCheckIsConnected.Name = "repositoryItemCheckIsConnected";
            // 
            // repositoryItemCheckEdit3
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // printingSystemListItems
            // 
            this.printingSystemListItems.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.dgvCompList;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(100, 50, 100, 100);
            this.printableComponentLink1.PrintingSystem = this.printingSystemListItems;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystemListItems;
            // 
            // pnlNoData
            // 
            resources.ApplyResources(this.pnlNoData, "pnlNoData");
            this.pnlNoData.Name = "pnlNoData";
            // 
            // Details
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.compListPanel);
            this.Controls.Add(this.pnlNoData);
            this.Name = "Details";
            this.SizeChanged += new System.EventHandler(this.Details_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            this.compListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompList)).EndInit();
            this.contextItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFirewallStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVPNType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopUpBlocker_IsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProxyModeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAgentIsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLastUpdateTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLastUpdateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsDefaultBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsCertCompliant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckIsConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
