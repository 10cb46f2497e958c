using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ComputersOverview
{
    public partial class ComputersOverviewPanel : CalvaTro.UI.EmptyPageControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputersOverviewPanel));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposCmbAgentStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCredentials = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposCmbCredentials = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgListCredentials = new System.Windows.Forms.ImageList(this.components);
            this.colAuditPol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposCmbNAOnOffStates = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgListVulnLevels = new System.Windows.Forms.ImageList(this.components);
            this.dataGridViewCustomColumn1 = new System.Windows.Forms.DataGridViewColumn();
            this.dataGridViewCustomColumn2 = new System.Windows.Forms.DataGridViewColumn();
            this.dataGridViewCustomColumn3 = new System.Windows.Forms.DataGridViewColumn();
            this.dataGridViewCustomColumn4 = new System.Windows.Forms.DataGridViewColumn();
            this.dataGridViewCustomColumn5 = new System.Windows.Forms.DataGridViewColumn();
            this.dataGridViewCustomColumn6 = new System.Windows.Forms.DataGridViewColumn();
            this.imgListOS = new System.Windows.Forms.ImageList(this.components);
            this.imgListDown = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.cmbCategories = new System.Windows.Forms.ComboBox();
            this.dgvMain = new DevExpress.XtraGrid.GridControl();
            this.cmnuComputersList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMainGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandCompInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHostNameFormatted = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandGenInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDomain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposTxtLineOnNullOrEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOS_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastDiscovery = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colLastAudit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandAgent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLastResults = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAgAutoDeployPatches = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reposCmbNAYesNoStates = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colAgAutoDeploySPs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAgAutoUninstApps = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandVulns = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHigh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMedium = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLow = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPotential = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPatching = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMissSP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMissPatches = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInstalledSP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInstalledPatches = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPorts = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTCP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUDP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBackdoors = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSoftware = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_soft_Installed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_Unauthorized = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_AV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_AS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_F = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_AP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_VC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_BC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_WB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_P2P = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_DLP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_DAC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_DE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_HA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_IM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_PM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_UF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_soft_VM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandHardware = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDisks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFreeSpace = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMemory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProcessors = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOther = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSysInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLanguage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colShares = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGroups = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUsers = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLogged = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHostName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCredentials_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAutheticationIssues_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAgentErrors_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLanguage_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServer_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVM_hidden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.tTipContr = new DevExpress.Utils.ToolTipController(this.components);
            this.lblNoData = new System.Windows.Forms.Label();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.printingSystemDataGrid = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbAgentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbNAOnOffStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.cmnuComputersList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposTxtLineOnNullOrEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbNAYesNoStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // colAgent
            // 
            this.colAgent.AppearanceCell.Options.UseTextOptions = true;
            this.colAgent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgent.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.colAgent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAgent.AutoFillDown = true;
            this.colAgent.Caption = "Agent";
            this.colAgent.ColumnEdit = this.reposCmbAgentStatus;
            this.colAgent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgent.FieldName = "_AgentStatus";
            this.colAgent.FieldNameSortGroup = "_AgentStatus";
            this.colAgent.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAgent.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colAgent.Name = "colAgent";
            this.colAgent.OptionsColumn.AllowEdit = false;
            this.colAgent.OptionsColumn.AllowShowHide = false;
            this.colAgent.OptionsColumn.ReadOnly = true;
            this.colAgent.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colAgent.RowCount = 2;
            this.colAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colAgent.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAgent.Visible = true;
            this.colAgent.Width = 85;
            // 
            // reposCmbAgentStatus
            // 
            this.reposCmbAgentStatus.AutoHeight = false;
            this.reposCmbAgentStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposCmbAgentStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, -1)});
            this.reposCmbAgentStatus.Name = "reposCmbAgentStatus";
            // 
            // colCredentials
            // 
            this.colCredentials.AppearanceCell.Options.UseTextOptions = true;
            this.colCredentials.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCredentials.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colCredentials.AppearanceHeader.Options.UseTextOptions = true;
            this.colCredentials.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCredentials.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCredentials.Caption = "Credentials";
            this.colCredentials.ColumnEdit = this.reposCmbCredentials;
            this.colCredentials.FieldName = "_CredStatus_Unbound";
            this.colCredentials.FieldNameSortGroup = "_CredStatus_Unbound";
            this.colCredentials.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCredentials.MinWidth = 120;
            this.colCredentials.Name = "colCredentials";
            this.colCredentials.OptionsColumn.AllowEdit = false;
            this.colCredentials.OptionsColumn.AllowShowHide = false;
            this.colCredentials.OptionsColumn.ReadOnly = true;
            this.colCredentials.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colCredentials.RowCount = 2;
            this.colCredentials.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCredentials.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCredentials.Visible = true;
            this.colCredentials.Width = 120;
            // 
            // reposCmbCredentials
            // 
            this.reposCmbCredentials.AutoHeight = false;
            this.reposCmbCredentials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposCmbCredentials.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NA", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NotSet_Errors", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Set_Errors", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SetInherited_Errors", 2, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NotSet_Valid", 3, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Set_Valid", 4, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SetInherited_Valid", 5, 1)});
            this.reposCmbCredentials.Name = "reposCmbCredentials";
            this.reposCmbCredentials.SmallImages = this.imgListCredentials;
            // 
            // imgListCredentials
            // 
            this.imgListCredentials.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListCredentials.ImageStream")));
            this.imgListCredentials.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListCredentials.Images.SetKeyName(0, "CredentialsIssues_16.png");
            this.imgListCredentials.Images.SetKeyName(1, "NoCredentialsIssues_16.png");
            // 
            // colAuditPol
            // 
            this.colAuditPol.AppearanceCell.Options.UseTextOptions = true;
            this.colAuditPol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAuditPol.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuditPol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAuditPol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAuditPol.Caption = "Security Audit Policy";
            this.colAuditPol.ColumnEdit = this.reposCmbNAOnOffStates;
            this.colAuditPol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAuditPol.FieldName = "_AuditCount";
            this.colAuditPol.FieldNameSortGroup = "_AuditCount";
            this.colAuditPol.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAuditPol.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colAuditPol.Name = "colAuditPol";
            this.colAuditPol.OptionsColumn.AllowEdit = false;
            this.colAuditPol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAuditPol.OptionsColumn.AllowShowHide = false;
            this.colAuditPol.OptionsColumn.ReadOnly = true;
            this.colAuditPol.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colAuditPol.RowCount = 2;
            this.colAuditPol.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colAuditPol.Visible = true;
            this.colAuditPol.Width = 80;
            // 
            // reposCmbNAOnOffStates
            // 
            this.reposCmbNAOnOffStates.AutoHeight = false;
            this.reposCmbNAOnOffStates.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposCmbNAOnOffStates.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbNAOnOffStates.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_NA", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_OFF", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_ON", 1, -1)});
            this.reposCmbNAOnOffStates.Name = "reposCmbNAOnOffStates";
            this.reposCmbNAOnOffStates.NullText = "-";
            this.reposCmbNAOnOffStates.ReadOnly = true;
            // 
            // reposCmbVL
            // 
            this.reposCmbVL.AutoHeight = false;
            this.reposCmbVL.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbVL.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 10)});
            this.reposCmbVL.LargeImages = this.imgListVulnLevels;
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.NullText = "0";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imgListVulnLevels;
            // 
            // imgListVulnLevels
            // 
            this.imgListVulnLevels.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListVulnLevels.ImageStream")));
            this.imgListVulnLevels.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListVulnLevels.Images.SetKeyName(0, "vuln0small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(1, "vuln1small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(2, "vuln2small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(3, "vuln3small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(4, "vuln4small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(5, "vuln5small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(6, "vuln6small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(7, "vuln7small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(8, "vuln8small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(9, "vuln9small.jpg");
            this.imgListVulnLevels.Images.SetKeyName(10, "vuln10small.jpg");
            // 
            // dataGridViewCustomColumn1
            // 
            this.dataGridViewCustomColumn1.Name = "dataGridViewCustomColumn1";
            // 
            // dataGridViewCustomColumn2
            // 
            this.dataGridViewCustomColumn2.Name = "dataGridViewCustomColumn2";
            // 
            // dataGridViewCustomColumn3
            // 
            this.dataGridViewCustomColumn3.Name = "dataGridViewCustomColumn3";
            // 
            // dataGridViewCustomColumn4
            // 
            this.dataGridViewCustomColumn4.Name = "dataGridViewCustomColumn4";
            // 
            // dataGridViewCustomColumn5
            // 
            this.dataGridViewCustomColumn5.Name = "dataGridViewCustomColumn5";
            // 
            // dataGridViewCustomColumn6
            // 
            this.dataGridViewCustomColumn6.Name = "dataGridViewCustomColumn6";
            // 
            // imgListOS
            // 
            this.imgListOS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListOS.ImageStream")));
            this.imgListOS.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListOS.Images.SetKeyName(0, "00.osunknown.gif");
            this.imgListOS.Images.SetKeyName(1, "01.oswin9x.png");
            this.imgListOS.Images.SetKeyName(2, "02.oswinme.gif");
            this.imgListOS.Images.SetKeyName(3, "03.oswinnt.png");
            this.imgListOS.Images.SetKeyName(4, "04.oswin2k.png");
            this.imgListOS.Images.SetKeyName(5, "05.oswinxp.png");
            this.imgListOS.Images.SetKeyName(6, "06.oswinxp.png");
            this.imgListOS.Images.SetKeyName(7, "07.oswin2k3.png");
            this.imgListOS.Images.SetKeyName(8, "08.oswin2k3.png");
            this.imgListOS.Images.SetKeyName(9, "09.oswinvista.png");
            this.imgListOS.Images.SetKeyName(10, "10.oswinvista.png");
            this.imgListOS.Images.SetKeyName(11, "11.oswindows2008.png");
            this.imgListOS.Images.SetKeyName(12, "12.oswindows2008.png");
            this.imgListOS.Images.SetKeyName(13, "13.oswindows7.png");
            this.imgListOS.Images.SetKeyName(14, "14.oswindows7.png");
            this.imgListOS.Images.SetKeyName(15, "15.windows.png");
            this.imgListOS.Images.SetKeyName(16, "16.osredhat.gif");
            this.imgListOS.Images.SetKeyName(17, "17.ossun.gif");
            this.imgListOS.Images.SetKeyName(18, "18.osmac.gif");
            this.imgListOS.Images.SetKeyName(19, "19.osnovell.gif");
            this.imgListOS.Images.SetKeyName(20, "20.osfedora.gif");
            this.imgListOS.Images.SetKeyName(21, "21.ossuse.gif");
            this.imgListOS.Images.SetKeyName(22, "22.osmandriva.gif");
            this.imgListOS.Images.SetKeyName(23, "23.ospclinuxos.gif");
            this.imgListOS.Images.SetKeyName(24, "24.osdebian.gif");
            this.imgListOS.Images.SetKeyName(25, "25.osubuntu.gif");
            this.imgListOS.Images.SetKeyName(26, "26.osgentoo.gif");
            this.imgListOS.Images.SetKeyName(27, "27.osslack.gif");
            this.imgListOS.Images.SetKeyName(28, "28.osfreebsd.gif");
            this.imgListOS.Images.SetKeyName(29, "29.osopenbsd.gif");
            this.imgListOS.Images.SetKeyName(30, "30.osnetbsd.gif");
            this.imgListOS.Images.SetKeyName(31, "31.oscentos.gif");
            this.imgListOS.Images.SetKeyName(32, "32.osfrugalware.gif");
            this.imgListOS.Images.SetKeyName(33, "33.osknoppix.gif");
            this.imgListOS.Images.SetKeyName(34, "34.osunix.gif");
            // 
            // imgListDown
            // 
            this.imgListDown.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListDown.ImageStream")));
            this.imgListDown.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListDown.Images.SetKeyName(0, "downDisabled.png");
            this.imgListDown.Images.SetKeyName(1, "downEnabled.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.btnClear);
            this.pnlMain.Controls.Add(this.cmbCategories);
            this.pnlMain.Controls.Add(this.dgvMain);
            this.pnlMain.Controls.Add(this.lblNoData);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1274, 542);
            this.pnlMain.TabIndex = 2;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Location = new System.Drawing.Point(868, 11);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(178, 17);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Additional Information Categories:";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackgroundImage = global::ComputersOverview.Properties.Resources.clearUp;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(1238, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(15, 15);
            this.btnClear.TabIndex = 4;
            this.tTipContr.SetToolTip(this.btnClear, "Clear custom settings");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // cmbCategories
            // 
            this.cmbCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategories.FormattingEnabled = true;
            this.cmbCategories.Location = new System.Drawing.Point(1052, 8);
            this.cmbCategories.Name = "cmbCategories";
            this.cmbCategories.Size = new System.Drawing.Size(180, 21);
            this.cmbCategories.TabIndex = 3;
            this.cmbCategories.SelectedIndexChanged += new System.EventHandler(this.cmbCategories_SelectedIndexChanged);
            // 
            // dgvMain
            // 
            this.dgvMain.ContextMenuStrip = this.cmnuComputersList;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.LookAndFeel.SkinName = "iMaginary";
            this.dgvMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvMain.MainView = this.dgvMainGridView;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposItemDateEdit,
            this.reposCmbAgentStatus,
            this.reposCmbNAYesNoStates,
            this.reposTxtLineOnNullOrEmpty,
            this.reposCmbNAOnOffStates,
            this.reposCmbOS,
            this.reposCmbCredentials});
            this.dgvMain.Size = new System.Drawing.Size(1274, 542);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.ToolTipController = this.tTipContr;
            this.dgvMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMainGridView});
            // 
            // cmnuComputersList
            // 
            this.cmnuComputersList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniProperties,
            this.toolStripSeparator1,
            this.cmnuExport});
            this.cmnuComputersList.Name = "cmnuComputersList";
            this.cmnuComputersList.Size = new System.Drawing.Size(173, 54);
            this.cmnuComputersList.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuComputersList_Opening);
            // 
            // mniProperties
            // 
            this.mniProperties.Name = "mniProperties";
            this.mniProperties.Size = new System.Drawing.Size(172, 22);
            this.mniProperties.Text = "&Properties";
            this.mniProperties.Click += new System.EventHandler(this.mniProperties_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // cmnuExport
            // 
            this.cmnuExport.Name = "cmnuExport";
            this.cmnuExport.Size = new System.Drawing.Size(172, 22);
            this.cmnuExport.Text = "&Export items to file";
            this.cmnuExport.Click += new System.EventHandler(this.cmnuExport_Click);
            // 
            // dgvMainGridView
            // 
            this.dgvMainGridView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.dgvMainGridView.AppearancePrint.Row.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMainGridView.AppearancePrint.Row.Options.UseFont = true;
            this.dgvMainGridView.BandPanelRowHeight = 2;
            this.dgvMainGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandCompInfo,
            this.bandGenInfo,
            this.bandAgent,
            this.bandVulns,
            this.bandPatching,
            this.bandPorts,
            this.bandSoftware,
            this.bandHardware,
            this.bandSysInfo});
            this.dgvMainGridView.BestFitMaxRowCount = 2;
            this.dgvMainGridView.ColumnPanelRowHeight = 40;
            this.dgvMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colVL,
            this.colHostName,
            this.colIP,
            this.colHostNameFormatted,
            this.colDomain,
            this.colOU,
            this.colOS,
            this.colOS_hidden,
            this.colSP,
            this.colLastDiscovery,
            this.colLastAudit,
            this.colCredentials_hidden,
            this.colAutheticationIssues_hidden,
            this.colCredentials,
            this.colAgent,
            this.colLastResults,
            this.colAgentErrors_hidden,
            this.colAgAutoDeployPatches,
            this.colAgAutoDeploySPs,
            this.colAgAutoUninstApps,
            this.colHigh,
            this.colMedium,
            this.colLow,
            this.colPotential,
            this.colMissPatches,
            this.colMissSP,
            this.colInstalledPatches,
            this.colInstalledSP,
            this.colTCP,
            this.colUDP,
            this.colBackdoors,
            this.colDisks,
            this.colFreeSpace,
            this.colMemory,
            this.colProcessors,
            this.colOther,
            this.colLanguage_hidden,
            this.colLanguage,
            this.colServer_hidden,
            this.colServer,
            this.colVM_hidden,
            this.colVM,
            this.colShares,
            this.colAuditPol,
            this.colGroups,
            this.colUsers,
            this.colLogged,
            this.col_soft_Installed,
            this.col_soft_Unauthorized,
            this.col_soft_AV,
            this.col_soft_AS,
            this.col_soft_AP,
            this.col_soft_BC,
            this.col_soft_DLP,
            this.col_soft_DAC,
            this.col_soft_DE,
            this.col_soft_F,
            this.col_soft_HA,
            this.col_soft_IM,
            this.col_soft_P2P,
            this.col_soft_PM,
            this.col_soft_UF,
            this.col_soft_VM,
            this.col_soft_VC,
            this.col_soft_WB});
            this.dgvMainGridView.FixedLineWidth = 1;
            this.dgvMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colAgent;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.dgvMainGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.dgvMainGridView.GridControl = this.dgvMain;
            this.dgvMainGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvMainGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", this.colVL, "")});
            this.dgvMainGridView.MinBandPanelRowCount = 2;
            this.dgvMainGridView.Name = "dgvMainGridView";
            this.dgvMainGridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.dgvMainGridView.OptionsBehavior.Editable = false;
            this.dgvMainGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.dgvMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMainGridView.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.dgvMainGridView.OptionsPrint.UsePrintStyles = true;
            this.dgvMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvMainGridView.OptionsView.ColumnAutoWidth = false;
            this.dgvMainGridView.OptionsView.ShowFooter = true;
            this.dgvMainGridView.OptionsView.ShowHorzLines = false;
            this.dgvMainGridView.OptionsView.ShowIndicator = false;
            this.dgvMainGridView.OptionsView.ShowVertLines = false;
            this.dgvMainGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.dgvMainGridView_CustomUnboundColumnData);
            this.dgvMainGridView.StartGrouping += new System.EventHandler(this.bandedGridView1_ColumnFilterChanged);
            this.dgvMainGridView.Click += new System.EventHandler(this.dgvMainGridView_Click);
            this.dgvMainGridView.ColumnFilterChanged += new System.EventHandler(this.bandedGridView1_ColumnFilterChanged);
            this.dgvMainGridView.DoubleClick += new System.EventHandler(this.dgvMainGridView_DoubleClick);
            this.dgvMainGridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.bandedGridView1_ShowGridMenu);
            this.dgvMainGridView.StartSorting += new System.EventHandler(this.bandedGridView1_ColumnFilterChanged);
            // 
            // bandCompInfo
            // 
            this.bandCompInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCompInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCompInfo.Caption = "Computer Information";
            this.bandCompInfo.Columns.Add(this.colID);
            this.bandCompInfo.Columns.Add(this.colVL);
            this.bandCompInfo.Columns.Add(this.colHostNameFormatted);
            this.bandCompInfo.Columns.Add(this.colIP);
            this.bandCompInfo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.bandCompInfo.MinWidth = 20;
            this.bandCompInfo.Name = "bandCompInfo";
            this.bandCompInfo.RowCount = 2;
            this.bandCompInfo.Width = 178;
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colID.AutoFillDown = true;
            this.colID.Caption = "colID";
            this.colID.FieldName = "ComputerID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.AllowSize = false;
            this.colID.OptionsFilter.AllowAutoFilter = false;
            this.colID.OptionsFilter.AllowFilter = false;
            this.colID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colID.RowCount = 2;
            // 
            // colVL
            // 
            this.colVL.AppearanceCell.Options.UseTextOptions = true;
            this.colVL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVL.AppearanceHeader.Options.UseTextOptions = true;
            this.colVL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVL.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVL.Caption = "VL";
            this.colVL.ColumnEdit = this.reposCmbVL;
            this.colVL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL.FieldName = "_VulnLevel";
            this.colVL.FieldNameSortGroup = "_VulnLevel";
            this.colVL.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVL.Name = "colVL";
            this.colVL.OptionsColumn.AllowEdit = false;
            this.colVL.OptionsColumn.AllowShowHide = false;
            this.colVL.OptionsColumn.FixedWidth = true;
            this.colVL.OptionsColumn.ReadOnly = true;
            this.colVL.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colVL.RowCount = 2;
            this.colVL.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colVL.ToolTip = "Vulnerability Level";
            this.colVL.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colVL.Visible = true;
            this.colVL.Width = 33;
            // 
            // colHostNameFormatted
            // 
            this.colHostNameFormatted.AppearanceCell.Options.UseTextOptions = true;
            this.colHostNameFormatted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHostNameFormatted.AppearanceHeader.Options.UseTextOptions = true;
            this.colHostNameFormatted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHostNameFormatted.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colHostNameFormatted.Caption = "Computer Name";
            this.colHostNameFormatted.FieldName = "_HostFormatted";
            this.colHostNameFormatted.FieldNameSortGroup = "_HostFormatted";
            this.colHostNameFormatted.Name = "colHostNameFormatted";
            this.colHostNameFormatted.OptionsColumn.AllowEdit = false;
            this.colHostNameFormatted.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colHostNameFormatted.OptionsColumn.AllowShowHide = false;
            this.colHostNameFormatted.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colHostNameFormatted.OptionsColumn.ReadOnly = true;
            this.colHostNameFormatted.OptionsFilter.AllowAutoFilter = false;
            this.colHostNameFormatted.OptionsFilter.AllowFilter = false;
            this.colHostNameFormatted.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colHostNameFormatted.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colHostNameFormatted.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.colHostNameFormatted.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colHostNameFormatted.RowCount = 2;
            this.colHostNameFormatted.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colHostNameFormatted.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colHostNameFormatted.Visible = true;
            this.colHostNameFormatted.Width = 145;
            // 
            // colIP
            // 
            this.colIP.AppearanceCell.Options.UseTextOptions = true;
            this.colIP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIP.AppearanceHeader.Options.UseTextOptions = true;
            this.colIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colIP.Caption = "IP";
            this.colIP.FieldName = "_IP";
            this.colIP.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colIP.Name = "colIP";
            this.colIP.OptionsColumn.AllowEdit = false;
            this.colIP.OptionsColumn.AllowShowHide = false;
            this.colIP.OptionsColumn.ReadOnly = true;
            this.colIP.OptionsFilter.AllowAutoFilter = false;
            this.colIP.OptionsFilter.AllowFilter = false;
            this.colIP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colIP.RowCount = 2;
            this.colIP.Width = 109;
            // 
            // bandGenInfo
            // 
            this.bandGenInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.bandGenInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandGenInfo.Caption = "General Information";
            this.bandGenInfo.Columns.Add(this.colDomain);
            this.bandGenInfo.Columns.Add(this.colOS_hidden);
            this.bandGenInfo.Columns.Add(this.colOU);
            this.bandGenInfo.Columns.Add(this.colOS);
            this.bandGenInfo.Columns.Add(this.colSP);
            this.bandGenInfo.Columns.Add(this.colLastDiscovery);
            this.bandGenInfo.Columns.Add(this.colLastAudit);
            this.bandGenInfo.Columns.Add(this.colCredentials);
            this.bandGenInfo.Columns.Add(this.colAgent);
            this.bandGenInfo.MinWidth = 20;
            this.bandGenInfo.Name = "bandGenInfo";
            this.bandGenInfo.OptionsBand.ShowInCustomizationForm = false;
            this.bandGenInfo.Width = 698;
            // 
            // colDomain
            // 
            this.colDomain.AppearanceCell.Options.UseTextOptions = true;
            this.colDomain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDomain.AppearanceHeader.Options.UseTextOptions = true;
            this.colDomain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDomain.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDomain.Caption = "Domain";
            this.colDomain.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colDomain.FieldName = "_Domain";
            this.colDomain.FieldNameSortGroup = "_Domain";
            this.colDomain.Name = "colDomain";
            this.colDomain.OptionsColumn.AllowEdit = false;
            this.colDomain.OptionsColumn.AllowShowHide = false;
            this.colDomain.OptionsColumn.ReadOnly = true;
            this.colDomain.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDomain.RowCount = 2;
            this.colDomain.Visible = true;
            this.colDomain.Width = 100;
            // 
            // reposTxtLineOnNullOrEmpty
            // 
            this.reposTxtLineOnNullOrEmpty.AutoHeight = false;
            this.reposTxtLineOnNullOrEmpty.Name = "reposTxtLineOnNullOrEmpty";
            this.reposTxtLineOnNullOrEmpty.NullText = "-";
            this.reposTxtLineOnNullOrEmpty.ReadOnly = true;
            // 
            // colOS_hidden
            // 
            this.colOS_hidden.AppearanceCell.Options.UseTextOptions = true;
            this.colOS_hidden.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOS_hidden.AppearanceHeader.Options.UseTextOptions = true;
            this.colOS_hidden.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOS_hidden.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colOS_hidden.AutoFillDown = true;
            this.colOS_hidden.FieldName = "_OperatingSystem";
            this.colOS_hidden.FieldNameSortGroup = "_OperatingSystem";
            this.colOS_hidden.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colOS_hidden.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colOS_hidden.Name = "colOS_hidden";
            this.colOS_hidden.OptionsColumn.AllowEdit = false;
            this.colOS_hidden.OptionsColumn.AllowShowHide = false;
            this.colOS_hidden.OptionsColumn.AllowSize = false;
            this.colOS_hidden.OptionsColumn.FixedWidth = true;
            this.colOS_hidden.OptionsColumn.ReadOnly = true;
            this.colOS_hidden.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colOS_hidden.RowCount = 2;
            this.colOS_hidden.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colOS_hidden.Width = 35;
            // 
            // colOU
            // 
            this.colOU.AppearanceCell.Options.UseTextOptions = true;
            this.colOU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOU.AppearanceHeader.Options.UseTextOptions = true;
            this.colOU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOU.Caption = "OU";
            this.colOU.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colOU.FieldName = "_OU";
            this.colOU.FieldNameSortGroup = "_OU";
            this.colOU.Name = "colOU";
            this.colOU.Visible = true;
            this.colOU.Width = 100;
            // 
            // colOS
            // 
            this.colOS.Caption = "OS";
            this.colOS.ColumnEdit = this.reposCmbOS;
            this.colOS.FieldName = "_OS_Unbound";
            this.colOS.FieldNameSortGroup = "_OS_Unbound";
            this.colOS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colOS.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colOS.Name = "colOS";
            this.colOS.RowCount = 2;
            this.colOS.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colOS.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colOS.Visible = true;
            this.colOS.Width = 35;
            // 
            // reposCmbOS
            // 
            this.reposCmbOS.AutoHeight = false;
            this.reposCmbOS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposCmbOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 11, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 12, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 13, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 14, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 15, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 16, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 18, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 19, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 20, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 21, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 22, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 23, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 24, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 25, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 26, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 27, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 28, 28),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 29, 29),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 30, 30),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 31, 31),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 32, 32),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 33, 33),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 34, 34)});
            this.reposCmbOS.Name = "reposCmbOS";
            this.reposCmbOS.SmallImages = this.imgListOS;
            // 
            // colSP
            // 
            this.colSP.AppearanceCell.Options.UseTextOptions = true;
            this.colSP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSP.AppearanceHeader.Options.UseTextOptions = true;
            this.colSP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSP.Caption = "SP";
            this.colSP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colSP.FieldName = "_ServicePack";
            this.colSP.Name = "colSP";
            this.colSP.OptionsColumn.AllowEdit = false;
            this.colSP.OptionsColumn.AllowShowHide = false;
            this.colSP.OptionsColumn.ReadOnly = true;
            this.colSP.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colSP.RowCount = 2;
            this.colSP.Visible = true;
            this.colSP.Width = 34;
            // 
            // colLastDiscovery
            // 
            this.colLastDiscovery.AppearanceCell.Options.UseTextOptions = true;
            this.colLastDiscovery.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastDiscovery.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastDiscovery.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastDiscovery.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLastDiscovery.Caption = "Last Discovery";
            this.colLastDiscovery.ColumnEdit = this.reposItemDateEdit;
            this.colLastDiscovery.FieldName = "_LastScanned";
            this.colLastDiscovery.Name = "colLastDiscovery";
            this.colLastDiscovery.OptionsColumn.AllowEdit = false;
            this.colLastDiscovery.OptionsColumn.AllowShowHide = false;
            this.colLastDiscovery.OptionsColumn.ReadOnly = true;
            this.colLastDiscovery.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.colLastDiscovery.RowCount = 2;
            this.colLastDiscovery.Visible = true;
            this.colLastDiscovery.Width = 112;
            // 
            // reposItemDateEdit
            // 
            this.reposItemDateEdit.AutoHeight = false;
            this.reposItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposItemDateEdit.DisplayFormat.FormatString = "g";
            this.reposItemDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.reposItemDateEdit.Name = "reposItemDateEdit";
            this.reposItemDateEdit.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.reposItemDateEdit.NullText = "-";
            this.reposItemDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colLastAudit
            // 
            this.colLastAudit.AppearanceCell.Options.UseTextOptions = true;
            this.colLastAudit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastAudit.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastAudit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastAudit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLastAudit.Caption = "Last Audit";
            this.colLastAudit.ColumnEdit = this.reposItemDateEdit;
            this.colLastAudit.FieldName = "_LastAudited";
            this.colLastAudit.Name = "colLastAudit";
            this.colLastAudit.OptionsColumn.AllowEdit = false;
            this.colLastAudit.OptionsColumn.AllowShowHide = false;
            this.colLastAudit.OptionsColumn.ReadOnly = true;
            this.colLastAudit.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.colLastAudit.Visible = true;
            this.colLastAudit.Width = 112;
            // 
            // bandAgent
            // 
            this.bandAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.bandAgent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandAgent.Caption = "Agent ";
            this.bandAgent.Columns.Add(this.colLastResults);
            this.bandAgent.Columns.Add(this.colAgAutoDeployPatches);
            this.bandAgent.Columns.Add(this.colAgAutoDeploySPs);
            this.bandAgent.Columns.Add(this.colAgAutoUninstApps);
            this.bandAgent.MinWidth = 20;
            this.bandAgent.Name = "bandAgent";
            this.bandAgent.Width = 394;
            // 
            // colLastResults
            // 
            this.colLastResults.AppearanceCell.Options.UseTextOptions = true;
            this.colLastResults.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastResults.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastResults.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastResults.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLastResults.Caption = "Last Results";
            this.colLastResults.ColumnEdit = this.reposItemDateEdit;
            this.colLastResults.FieldName = "_TOLRI";
            this.colLastResults.Name = "colLastResults";
            this.colLastResults.OptionsColumn.AllowEdit = false;
            this.colLastResults.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colLastResults.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colLastResults.OptionsColumn.AllowShowHide = false;
            this.colLastResults.OptionsColumn.ReadOnly = true;
            this.colLastResults.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colLastResults.RowCount = 2;
            this.colLastResults.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colLastResults.Visible = true;
            this.colLastResults.Width = 124;
            // 
            // colAgAutoDeployPatches
            // 
            this.colAgAutoDeployPatches.AppearanceCell.Options.UseTextOptions = true;
            this.colAgAutoDeployPatches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoDeployPatches.AppearanceHeader.Options.UseTextOptions = true;
            this.colAgAutoDeployPatches.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoDeployPatches.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAgAutoDeployPatches.AutoFillDown = true;
            this.colAgAutoDeployPatches.Caption = "Auto-Deploy Patches";
            this.colAgAutoDeployPatches.ColumnEdit = this.reposCmbNAYesNoStates;
            this.colAgAutoDeployPatches.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgAutoDeployPatches.FieldName = "_AgentDeployPatches";
            this.colAgAutoDeployPatches.FieldNameSortGroup = "_AgentDeployPatches";
            this.colAgAutoDeployPatches.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAgAutoDeployPatches.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colAgAutoDeployPatches.Name = "colAgAutoDeployPatches";
            this.colAgAutoDeployPatches.OptionsColumn.AllowEdit = false;
            this.colAgAutoDeployPatches.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAgAutoDeployPatches.OptionsColumn.AllowShowHide = false;
            this.colAgAutoDeployPatches.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colAgAutoDeployPatches.RowCount = 2;
            this.colAgAutoDeployPatches.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colAgAutoDeployPatches.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAgAutoDeployPatches.Visible = true;
            this.colAgAutoDeployPatches.Width = 96;
            // 
            // reposCmbNAYesNoStates
            // 
            this.reposCmbNAYesNoStates.AutoHeight = false;
            this.reposCmbNAYesNoStates.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposCmbNAYesNoStates.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposCmbNAYesNoStates.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_NA", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_No", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IDS_Yes", "1", -1)});
            this.reposCmbNAYesNoStates.Name = "reposCmbNAYesNoStates";
            this.reposCmbNAYesNoStates.NullText = "-";
            this.reposCmbNAYesNoStates.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbNAYesNoStates.ShowPopupShadow = false;
            // 
            // colAgAutoDeploySPs
            // 
            this.colAgAutoDeploySPs.AppearanceCell.Options.UseTextOptions = true;
            this.colAgAutoDeploySPs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoDeploySPs.AppearanceHeader.Options.UseTextOptions = true;
            this.colAgAutoDeploySPs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoDeploySPs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAgAutoDeploySPs.AutoFillDown = true;
            this.colAgAutoDeploySPs.Caption = "Auto-Deploy SPs";
            this.colAgAutoDeploySPs.ColumnEdit = this.reposCmbNAYesNoStates;
            this.colAgAutoDeploySPs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgAutoDeploySPs.FieldName = "_AgentDeploySPs";
            this.colAgAutoDeploySPs.FieldNameSortGroup = "_AgentDeploySPs";
            this.colAgAutoDeploySPs.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAgAutoDeploySPs.Name = "colAgAutoDeploySPs";
            this.colAgAutoDeploySPs.OptionsColumn.AllowEdit = false;
            this.colAgAutoDeploySPs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAgAutoDeploySPs.OptionsColumn.ReadOnly = true;
            this.colAgAutoDeploySPs.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colAgAutoDeploySPs.RowCount = 2;
            this.colAgAutoDeploySPs.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAgAutoDeploySPs.Visible = true;
            this.colAgAutoDeploySPs.Width = 82;
            // 
            // colAgAutoUninstApps
            // 
            this.colAgAutoUninstApps.AppearanceCell.Options.UseTextOptions = true;
            this.colAgAutoUninstApps.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoUninstApps.AppearanceHeader.Options.UseTextOptions = true;
            this.colAgAutoUninstApps.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAgAutoUninstApps.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAgAutoUninstApps.AutoFillDown = true;
            this.colAgAutoUninstApps.Caption = "Auto-Uninstall Applications";
            this.colAgAutoUninstApps.ColumnEdit = this.reposCmbNAYesNoStates;
            this.colAgAutoUninstApps.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgAutoUninstApps.FieldName = "_AgentUninstApps";
            this.colAgAutoUninstApps.FieldNameSortGroup = "_AgentUninstApps";
            this.colAgAutoUninstApps.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAgAutoUninstApps.Name = "colAgAutoUninstApps";
            this.colAgAutoUninstApps.OptionsColumn.AllowEdit = false;
            this.colAgAutoUninstApps.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAgAutoUninstApps.OptionsColumn.ReadOnly = true;
            this.colAgAutoUninstApps.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colAgAutoUninstApps.RowCount = 2;
            this.colAgAutoUninstApps.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAgAutoUninstApps.Visible = true;
            this.colAgAutoUninstApps.Width = 92;
            // 
            // bandVulns
            // 
            this.bandVulns.AppearanceHeader.Options.UseTextOptions = true;
            this.bandVulns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandVulns.Caption = "Vulnerabilities";
            this.bandVulns.Columns.Add(this.colHigh);
            this.bandVulns.Columns.Add(this.colMedium);
            this.bandVulns.Columns.Add(this.colLow);
            this.bandVulns.Columns.Add(this.colPotential);
            this.bandVulns.MinWidth = 20;
            this.bandVulns.Name = "bandVulns";
            this.bandVulns.Width = 239;
            // 
            // colHigh
            // 
            this.colHigh.AppearanceCell.Options.UseTextOptions = true;
            this.colHigh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHigh.AppearanceHeader.Options.UseTextOptions = true;
            this.colHigh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHigh.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colHigh.Caption = "High";
            this.colHigh.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colHigh.FieldName = "_VulnHigh";
            this.colHigh.Name = "colHigh";
            this.colHigh.OptionsColumn.AllowEdit = false;
            this.colHigh.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colHigh.OptionsColumn.AllowShowHide = false;
            this.colHigh.OptionsColumn.ReadOnly = true;
            this.colHigh.OptionsFilter.AllowAutoFilter = false;
            this.colHigh.OptionsFilter.AllowFilter = false;
            this.colHigh.RowCount = 2;
            this.colHigh.Visible = true;
            this.colHigh.Width = 59;
            // 
            // colMedium
            // 
            this.colMedium.AppearanceCell.Options.UseTextOptions = true;
            this.colMedium.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMedium.AppearanceHeader.Options.UseTextOptions = true;
            this.colMedium.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMedium.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMedium.Caption = "Medium";
            this.colMedium.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colMedium.FieldName = "_VulnMedium";
            this.colMedium.Name = "colMedium";
            this.colMedium.OptionsColumn.AllowEdit = false;
            this.colMedium.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMedium.OptionsColumn.AllowShowHide = false;
            this.colMedium.OptionsColumn.ReadOnly = true;
            this.colMedium.OptionsFilter.AllowAutoFilter = false;
            this.colMedium.OptionsFilter.AllowFilter = false;
            this.colMedium.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMedium.RowCount = 2;
            this.colMedium.Visible = true;
            this.colMedium.Width = 59;
            // 
            // colLow
            // 
            this.colLow.AppearanceCell.Options.UseTextOptions = true;
            this.colLow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLow.AppearanceHeader.Options.UseTextOptions = true;
            this.colLow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLow.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLow.Caption = "Low";
            this.colLow.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colLow.FieldName = "_VulnLow";
            this.colLow.Name = "colLow";
            this.colLow.OptionsColumn.AllowEdit = false;
            this.colLow.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLow.OptionsColumn.AllowShowHide = false;
            this.colLow.OptionsColumn.ReadOnly = true;
            this.colLow.OptionsFilter.AllowAutoFilter = false;
            this.colLow.OptionsFilter.AllowFilter = false;
            this.colLow.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colLow.RowCount = 2;
            this.colLow.Visible = true;
            this.colLow.Width = 59;
            // 
            // colPotential
            // 
            this.colPotential.AppearanceCell.Options.UseTextOptions = true;
            this.colPotential.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPotential.AppearanceHeader.Options.UseTextOptions = true;
            this.colPotential.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPotential.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPotential.Caption = "Potential";
            this.colPotential.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colPotential.FieldName = "_VulnPotential";
            this.colPotential.Name = "colPotential";
            this.colPotential.OptionsColumn.AllowEdit = false;
            this.colPotential.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPotential.OptionsColumn.AllowShowHide = false;
            this.colPotential.OptionsColumn.ReadOnly = true;
            this.colPotential.OptionsFilter.AllowAutoFilter = false;
            this.colPotential.OptionsFilter.AllowFilter = false;
            this.colPotential.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPotential.RowCount = 2;
            this.colPotential.Visible = true;
            this.colPotential.Width = 62;
            // 
            // bandPatching
            // 
            this.bandPatching.AppearanceHeader.Options.UseTextOptions = true;
            this.bandPatching.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandPatching.Caption = "Patching Status";
            this.bandPatching.Columns.Add(this.colMissSP);
            this.bandPatching.Columns.Add(this.colMissPatches);
            this.bandPatching.Columns.Add(this.colInstalledSP);
            this.bandPatching.Columns.Add(this.colInstalledPatches);
            this.bandPatching.MinWidth = 20;
            this.bandPatching.Name = "bandPatching";
            this.bandPatching.Width = 337;
            // 
            // colMissSP
            // 
            this.colMissSP.AppearanceCell.Options.UseTextOptions = true;
            this.colMissSP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMissSP.AppearanceHeader.Options.UseTextOptions = true;
            this.colMissSP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMissSP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMissSP.Caption = "Missing SP";
            this.colMissSP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colMissSP.FieldName = "_MissingSP";
            this.colMissSP.Name = "colMissSP";
            this.colMissSP.OptionsColumn.AllowEdit = false;
            this.colMissSP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMissSP.OptionsColumn.AllowShowHide = false;
            this.colMissSP.OptionsColumn.ReadOnly = true;
            this.colMissSP.OptionsFilter.AllowAutoFilter = false;
            this.colMissSP.OptionsFilter.AllowFilter = false;
            this.colMissSP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMissSP.RowCount = 2;
            this.colMissSP.Visible = true;
            this.colMissSP.Width = 83;
            // 
            // colMissPatches
            // 
            this.colMissPatches.AppearanceCell.Options.UseTextOptions = true;
            this.colMissPatches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMissPatches.AppearanceHeader.Options.UseTextOptions = true;
            this.colMissPatches.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMissPatches.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMissPatches.Caption = "Missing Patches";
            this.colMissPatches.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colMissPatches.FieldName = "_MissingPatches";
            this.colMissPatches.Name = "colMissPatches";
            this.colMissPatches.OptionsColumn.AllowEdit = false;
            this.colMissPatches.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMissPatches.OptionsColumn.AllowShowHide = false;
            this.colMissPatches.OptionsColumn.ReadOnly = true;
            this.colMissPatches.OptionsFilter.AllowAutoFilter = false;
            this.colMissPatches.OptionsFilter.AllowFilter = false;
            this.colMissPatches.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMissPatches.RowCount = 2;
            this.colMissPatches.Visible = true;
            this.colMissPatches.Width = 82;
            // 
            // colInstalledSP
            // 
            this.colInstalledSP.AppearanceCell.Options.UseTextOptions = true;
            this.colInstalledSP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstalledSP.AppearanceHeader.Options.UseTextOptions = true;
            this.colInstalledSP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstalledSP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInstalledSP.Caption = "Installed SP";
            this.colInstalledSP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colInstalledSP.FieldName = "_InstalledSP";
            this.colInstalledSP.Name = "colInstalledSP";
            this.colInstalledSP.OptionsColumn.AllowEdit = false;
            this.colInstalledSP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInstalledSP.OptionsColumn.AllowShowHide = false;
            this.colInstalledSP.OptionsColumn.ReadOnly = true;
            this.colInstalledSP.OptionsFilter.AllowAutoFilter = false;
            this.colInstalledSP.OptionsFilter.AllowFilter = false;
            this.colInstalledSP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colInstalledSP.RowCount = 2;
            this.colInstalledSP.Visible = true;
            this.colInstalledSP.Width = 89;
            // 
            // colInstalledPatches
            // 
            this.colInstalledPatches.AppearanceCell.Options.UseTextOptions = true;
            this.colInstalledPatches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstalledPatches.AppearanceHeader.Options.UseTextOptions = true;
            this.colInstalledPatches.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstalledPatches.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInstalledPatches.Caption = "Installed Patches";
            this.colInstalledPatches.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colInstalledPatches.FieldName = "_InstalledPatches";
            this.colInstalledPatches.Name = "colInstalledPatches";
            this.colInstalledPatches.OptionsColumn.AllowEdit = false;
            this.colInstalledPatches.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInstalledPatches.OptionsColumn.AllowShowHide = false;
            this.colInstalledPatches.OptionsColumn.ReadOnly = true;
            this.colInstalledPatches.OptionsFilter.AllowAutoFilter = false;
            this.colInstalledPatches.OptionsFilter.AllowFilter = false;
            this.colInstalledPatches.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colInstalledPatches.RowCount = 2;
            this.colInstalledPatches.Visible = true;
            this.colInstalledPatches.Width = 83;
            // 
            // bandPorts
            // 
            this.bandPorts.AppearanceHeader.Options.UseTextOptions = true;
            this.bandPorts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandPorts.Caption = "OpenPorts";
            this.bandPorts.Columns.Add(this.colTCP);
            this.bandPorts.Columns.Add(this.colUDP);
            this.bandPorts.Columns.Add(this.colBackdoors);
            this.bandPorts.MinWidth = 20;
            this.bandPorts.Name = "bandPorts";
            this.bandPorts.Width = 236;
            // 
            // colTCP
            // 
            this.colTCP.AppearanceCell.Options.UseTextOptions = true;
            this.colTCP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTCP.AppearanceHeader.Options.UseTextOptions = true;
            this.colTCP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTCP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTCP.Caption = "TCP";
            this.colTCP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colTCP.FieldName = "_TCPPorts";
            this.colTCP.Name = "colTCP";
            this.colTCP.OptionsColumn.AllowEdit = false;
            this.colTCP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTCP.OptionsColumn.AllowShowHide = false;
            this.colTCP.OptionsColumn.ReadOnly = true;
            this.colTCP.OptionsFilter.AllowAutoFilter = false;
            this.colTCP.OptionsFilter.AllowFilter = false;
            this.colTCP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colTCP.RowCount = 2;
            this.colTCP.Visible = true;
            // 
            // colUDP
            // 
            this.colUDP.AppearanceCell.Options.UseTextOptions = true;
            this.colUDP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUDP.AppearanceHeader.Options.UseTextOptions = true;
            this.colUDP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUDP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUDP.Caption = "UDP";
            this.colUDP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colUDP.FieldName = "_UDPPorts";
            this.colUDP.Name = "colUDP";
            this.colUDP.OptionsColumn.AllowEdit = false;
            this.colUDP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUDP.OptionsColumn.AllowShowHide = false;
            this.colUDP.OptionsColumn.ReadOnly = true;
            this.colUDP.OptionsFilter.AllowAutoFilter = false;
            this.colUDP.OptionsFilter.AllowFilter = false;
            this.colUDP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUDP.RowCount = 2;
            this.colUDP.Visible = true;
            // 
            // colBackdoors
            // 
            this.colBackdoors.AppearanceCell.Options.UseTextOptions = true;
            this.colBackdoors.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBackdoors.AppearanceHeader.Options.UseTextOptions = true;
            this.colBackdoors.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBackdoors.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBackdoors.Caption = "Possible Backdoors";
            this.colBackdoors.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colBackdoors.FieldName = "_BackdoorsCount";
            this.colBackdoors.Name = "colBackdoors";
            this.colBackdoors.OptionsColumn.AllowEdit = false;
            this.colBackdoors.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBackdoors.OptionsColumn.AllowShowHide = false;
            this.colBackdoors.OptionsColumn.ReadOnly = true;
            this.colBackdoors.OptionsFilter.AllowAutoFilter = false;
            this.colBackdoors.OptionsFilter.AllowFilter = false;
            this.colBackdoors.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colBackdoors.RowCount = 2;
            this.colBackdoors.Visible = true;
            this.colBackdoors.Width = 86;
            // 
            // bandSoftware
            // 
            this.bandSoftware.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSoftware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSoftware.Caption = "Software";
            this.bandSoftware.Columns.Add(this.col_soft_Installed);
            this.bandSoftware.Columns.Add(this.col_soft_Unauthorized);
            this.bandSoftware.Columns.Add(this.col_soft_AV);
            this.bandSoftware.Columns.Add(this.col_soft_AS);
            this.bandSoftware.Columns.Add(this.col_soft_F);
            this.bandSoftware.Columns.Add(this.col_soft_AP);
            this.bandSoftware.Columns.Add(this.col_soft_VC);
            this.bandSoftware.Columns.Add(this.col_soft_BC);
            this.bandSoftware.Columns.Add(this.col_soft_WB);
            this.bandSoftware.Columns.Add(this.col_soft_P2P);
            this.bandSoftware.Columns.Add(this.col_soft_DLP);
            this.bandSoftware.Columns.Add(this.col_soft_DAC);
            this.bandSoftware.Columns.Add(this.col_soft_DE);
            this.bandSoftware.Columns.Add(this.col_soft_HA);
            this.bandSoftware.Columns.Add(this.col_soft_IM);
            this.bandSoftware.Columns.Add(this.col_soft_PM);
            this.bandSoftware.Columns.Add(this.col_soft_UF);
            this.bandSoftware.Columns.Add(this.col_soft_VM);
            this.bandSoftware.MinWidth = 20;
            this.bandSoftware.Name = "bandSoftware";
            this.bandSoftware.Width = 1350;
            // 
            // col_soft_Installed
            // 
            this.col_soft_Installed.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_Installed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_Installed.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_Installed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_Installed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_Installed.Caption = "Installed";
            this.col_soft_Installed.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_Installed.FieldName = "_InstalledApps";
            this.col_soft_Installed.Name = "col_soft_Installed";
            this.col_soft_Installed.OptionsColumn.AllowEdit = false;
            this.col_soft_Installed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_Installed.OptionsColumn.AllowShowHide = false;
            this.col_soft_Installed.OptionsColumn.ReadOnly = true;
            this.col_soft_Installed.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_Installed.OptionsFilter.AllowFilter = false;
            this.col_soft_Installed.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_Installed.RowCount = 2;
            this.col_soft_Installed.Visible = true;
            // 
            // col_soft_Unauthorized
            // 
            this.col_soft_Unauthorized.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_Unauthorized.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_Unauthorized.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_Unauthorized.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_Unauthorized.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_Unauthorized.Caption = "Unauthorized";
            this.col_soft_Unauthorized.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_Unauthorized.FieldName = "_UnauthAppsCount";
            this.col_soft_Unauthorized.Name = "col_soft_Unauthorized";
            this.col_soft_Unauthorized.OptionsColumn.AllowEdit = false;
            this.col_soft_Unauthorized.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_Unauthorized.OptionsColumn.AllowShowHide = false;
            this.col_soft_Unauthorized.OptionsColumn.ReadOnly = true;
            this.col_soft_Unauthorized.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_Unauthorized.OptionsFilter.AllowFilter = false;
            this.col_soft_Unauthorized.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_Unauthorized.RowCount = 2;
            this.col_soft_Unauthorized.Visible = true;
            // 
            // col_soft_AV
            // 
            this.col_soft_AV.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_AV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AV.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_AV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AV.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_AV.Caption = "Antivirus";
            this.col_soft_AV.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_AV.FieldName = "_InstalledAV";
            this.col_soft_AV.Name = "col_soft_AV";
            this.col_soft_AV.OptionsColumn.AllowEdit = false;
            this.col_soft_AV.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_AV.OptionsColumn.AllowShowHide = false;
            this.col_soft_AV.OptionsColumn.ReadOnly = true;
            this.col_soft_AV.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_AV.OptionsFilter.AllowFilter = false;
            this.col_soft_AV.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_AV.RowCount = 2;
            this.col_soft_AV.Visible = true;
            // 
            // col_soft_AS
            // 
            this.col_soft_AS.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_AS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AS.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_AS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AS.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_AS.Caption = "Antispyware";
            this.col_soft_AS.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_AS.FieldName = "_InstalledAS";
            this.col_soft_AS.Name = "col_soft_AS";
            this.col_soft_AS.OptionsColumn.AllowEdit = false;
            this.col_soft_AS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_AS.OptionsColumn.AllowShowHide = false;
            this.col_soft_AS.OptionsColumn.ReadOnly = true;
            this.col_soft_AS.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_AS.OptionsFilter.AllowFilter = false;
            this.col_soft_AS.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_AS.RowCount = 2;
            this.col_soft_AS.Visible = true;
            // 
            // col_soft_F
            // 
            this.col_soft_F.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_F.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_F.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_F.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_F.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_F.Caption = "Firewall";
            this.col_soft_F.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_F.FieldName = "_FSCount";
            this.col_soft_F.Name = "col_soft_F";
            this.col_soft_F.OptionsColumn.AllowEdit = false;
            this.col_soft_F.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_F.OptionsColumn.AllowShowHide = false;
            this.col_soft_F.OptionsColumn.ReadOnly = true;
            this.col_soft_F.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_F.OptionsFilter.AllowFilter = false;
            this.col_soft_F.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_F.RowCount = 2;
            this.col_soft_F.Visible = true;
            // 
            // col_soft_AP
            // 
            this.col_soft_AP.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_AP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AP.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_AP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_AP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_AP.Caption = "Antiphishing";
            this.col_soft_AP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_AP.FieldName = "_APCount";
            this.col_soft_AP.Name = "col_soft_AP";
            this.col_soft_AP.OptionsColumn.AllowEdit = false;
            this.col_soft_AP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_AP.OptionsColumn.AllowShowHide = false;
            this.col_soft_AP.OptionsColumn.ReadOnly = true;
            this.col_soft_AP.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_AP.OptionsFilter.AllowFilter = false;
            this.col_soft_AP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_AP.RowCount = 2;
            this.col_soft_AP.Visible = true;
            // 
            // col_soft_VC
            // 
            this.col_soft_VC.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_VC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_VC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_VC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_VC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_VC.Caption = "VPN Client";
            this.col_soft_VC.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_VC.FieldName = "_VCSCount";
            this.col_soft_VC.Name = "col_soft_VC";
            this.col_soft_VC.OptionsColumn.AllowEdit = false;
            this.col_soft_VC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_VC.OptionsColumn.AllowShowHide = false;
            this.col_soft_VC.OptionsColumn.ReadOnly = true;
            this.col_soft_VC.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_VC.OptionsFilter.AllowFilter = false;
            this.col_soft_VC.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_VC.RowCount = 2;
            this.col_soft_VC.Visible = true;
            // 
            // col_soft_BC
            // 
            this.col_soft_BC.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_BC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_BC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_BC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_BC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_BC.Caption = "Backup";
            this.col_soft_BC.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_BC.FieldName = "_BCSCount";
            this.col_soft_BC.Name = "col_soft_BC";
            this.col_soft_BC.OptionsColumn.AllowEdit = false;
            this.col_soft_BC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_BC.OptionsColumn.AllowShowHide = false;
            this.col_soft_BC.OptionsColumn.ReadOnly = true;
            this.col_soft_BC.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_BC.OptionsFilter.AllowFilter = false;
            this.col_soft_BC.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_BC.RowCount = 2;
            this.col_soft_BC.Visible = true;
            // 
            // col_soft_WB
            // 
            this.col_soft_WB.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_WB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_WB.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_WB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_WB.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_WB.Caption = "Web Browser";
            this.col_soft_WB.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_WB.FieldName = "_WBSCount";
            this.col_soft_WB.Name = "col_soft_WB";
            this.col_soft_WB.OptionsColumn.AllowEdit = false;
            this.col_soft_WB.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_WB.OptionsColumn.AllowShowHide = false;
            this.col_soft_WB.OptionsColumn.ReadOnly = true;
            this.col_soft_WB.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_WB.OptionsFilter.AllowFilter = false;
            this.col_soft_WB.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_WB.RowCount = 2;
            this.col_soft_WB.Visible = true;
            // 
            // col_soft_P2P
            // 
            this.col_soft_P2P.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_P2P.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_P2P.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_P2P.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_P2P.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_P2P.Caption = "Peer-To-Peer";
            this.col_soft_P2P.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_P2P.FieldName = "_P2PSCount";
            this.col_soft_P2P.Name = "col_soft_P2P";
            this.col_soft_P2P.OptionsColumn.AllowEdit = false;
            this.col_soft_P2P.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_P2P.OptionsColumn.AllowShowHide = false;
            this.col_soft_P2P.OptionsColumn.ReadOnly = true;
            this.col_soft_P2P.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_P2P.OptionsFilter.AllowFilter = false;
            this.col_soft_P2P.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_P2P.RowCount = 2;
            this.col_soft_P2P.Visible = true;
            // 
            // col_soft_DLP
            // 
            this.col_soft_DLP.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_DLP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DLP.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_DLP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DLP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_DLP.Caption = "Data Loss Prevention";
            this.col_soft_DLP.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_DLP.FieldName = "_DLPSCount";
            this.col_soft_DLP.Name = "col_soft_DLP";
            this.col_soft_DLP.OptionsColumn.AllowEdit = false;
            this.col_soft_DLP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_DLP.OptionsColumn.AllowShowHide = false;
            this.col_soft_DLP.OptionsColumn.ReadOnly = true;
            this.col_soft_DLP.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_DLP.OptionsFilter.AllowFilter = false;
            this.col_soft_DLP.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_DLP.RowCount = 2;
            this.col_soft_DLP.Visible = true;
            // 
            // col_soft_DAC
            // 
            this.col_soft_DAC.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_DAC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DAC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_DAC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DAC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_DAC.Caption = "Device Access Control";
            this.col_soft_DAC.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_DAC.FieldName = "_DACSCount";
            this.col_soft_DAC.Name = "col_soft_DAC";
            this.col_soft_DAC.OptionsColumn.AllowEdit = false;
            this.col_soft_DAC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_DAC.OptionsColumn.AllowShowHide = false;
            this.col_soft_DAC.OptionsColumn.ReadOnly = true;
            this.col_soft_DAC.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_DAC.OptionsFilter.AllowFilter = false;
            this.col_soft_DAC.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_DAC.RowCount = 2;
            this.col_soft_DAC.Visible = true;
            // 
            // col_soft_DE
            // 
            this.col_soft_DE.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_DE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DE.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_DE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_DE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_DE.Caption = "Disk Encryption";
            this.col_soft_DE.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_DE.FieldName = "_DESCount";
            this.col_soft_DE.Name = "col_soft_DE";
            this.col_soft_DE.OptionsColumn.AllowEdit = false;
            this.col_soft_DE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_DE.OptionsColumn.AllowShowHide = false;
            this.col_soft_DE.OptionsColumn.ReadOnly = true;
            this.col_soft_DE.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_DE.OptionsFilter.AllowFilter = false;
            this.col_soft_DE.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_DE.RowCount = 2;
            this.col_soft_DE.Visible = true;
            // 
            // col_soft_HA
            // 
            this.col_soft_HA.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_HA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_HA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_HA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_HA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_HA.Caption = "Health Agent";
            this.col_soft_HA.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_HA.FieldName = "_HASCount";
            this.col_soft_HA.Name = "col_soft_HA";
            this.col_soft_HA.OptionsColumn.AllowEdit = false;
            this.col_soft_HA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_HA.OptionsColumn.AllowShowHide = false;
            this.col_soft_HA.OptionsColumn.ReadOnly = true;
            this.col_soft_HA.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_HA.OptionsFilter.AllowFilter = false;
            this.col_soft_HA.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_HA.RowCount = 2;
            this.col_soft_HA.Visible = true;
            // 
            // col_soft_IM
            // 
            this.col_soft_IM.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_IM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_IM.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_IM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_IM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_IM.Caption = "Instant Messenger";
            this.col_soft_IM.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_IM.FieldName = "_IMSCount";
            this.col_soft_IM.Name = "col_soft_IM";
            this.col_soft_IM.OptionsColumn.AllowEdit = false;
            this.col_soft_IM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_IM.OptionsColumn.AllowShowHide = false;
            this.col_soft_IM.OptionsColumn.ReadOnly = true;
            this.col_soft_IM.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_IM.OptionsFilter.AllowFilter = false;
            this.col_soft_IM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_IM.RowCount = 2;
            this.col_soft_IM.Visible = true;
            // 
            // col_soft_PM
            // 
            this.col_soft_PM.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_PM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_PM.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_PM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_PM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_PM.Caption = "Patch Management";
            this.col_soft_PM.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_PM.FieldName = "_PMSCount";
            this.col_soft_PM.Name = "col_soft_PM";
            this.col_soft_PM.OptionsColumn.AllowEdit = false;
            this.col_soft_PM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_PM.OptionsColumn.AllowShowHide = false;
            this.col_soft_PM.OptionsColumn.ReadOnly = true;
            this.col_soft_PM.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_PM.OptionsFilter.AllowFilter = false;
            this.col_soft_PM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_PM.RowCount = 2;
            this.col_soft_PM.Visible = true;
            // 
            // col_soft_UF
            // 
            this.col_soft_UF.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_UF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_UF.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_UF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_UF.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_UF.Caption = "URL Filtering";
            this.col_soft_UF.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_UF.FieldName = "_UFSCount";
            this.col_soft_UF.Name = "col_soft_UF";
            this.col_soft_UF.OptionsColumn.AllowEdit = false;
            this.col_soft_UF.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_UF.OptionsColumn.AllowShowHide = false;
            this.col_soft_UF.OptionsColumn.ReadOnly = true;
            this.col_soft_UF.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_UF.OptionsFilter.AllowFilter = false;
            this.col_soft_UF.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_UF.RowCount = 2;
            this.col_soft_UF.Visible = true;
            // 
            // col_soft_VM
            // 
            this.col_soft_VM.AppearanceCell.Options.UseTextOptions = true;
            this.col_soft_VM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_VM.AppearanceHeader.Options.UseTextOptions = true;
            this.col_soft_VM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_soft_VM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_soft_VM.Caption = "Virtual Machine";
            this.col_soft_VM.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.col_soft_VM.FieldName = "_VMSCount";
            this.col_soft_VM.Name = "col_soft_VM";
            this.col_soft_VM.OptionsColumn.AllowEdit = false;
            this.col_soft_VM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_soft_VM.OptionsColumn.AllowShowHide = false;
            this.col_soft_VM.OptionsColumn.ReadOnly = true;
            this.col_soft_VM.OptionsFilter.AllowAutoFilter = false;
            this.col_soft_VM.OptionsFilter.AllowFilter = false;
            this.col_soft_VM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.col_soft_VM.RowCount = 2;
            this.col_soft_VM.Visible = true;
            // 
            // bandHardware
            // 
            this.bandHardware.AppearanceHeader.Options.UseTextOptions = true;
            this.bandHardware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandHardware.Caption = "Hardware";
            this.bandHardware.Columns.Add(this.colDisks);
            this.bandHardware.Columns.Add(this.colFreeSpace);
            this.bandHardware.Columns.Add(this.colMemory);
            this.bandHardware.Columns.Add(this.colProcessors);
            this.bandHardware.Columns.Add(this.colOther);
            this.bandHardware.MinWidth = 20;
            this.bandHardware.Name = "bandHardware";
            this.bandHardware.Width = 415;
            // 
            // colDisks
            // 
            this.colDisks.AppearanceCell.Options.UseTextOptions = true;
            this.colDisks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisks.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisks.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDisks.Caption = "Disk Drives";
            this.colDisks.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colDisks.FieldName = "_DiskDrives";
            this.colDisks.Name = "colDisks";
            this.colDisks.OptionsColumn.AllowEdit = false;
            this.colDisks.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDisks.OptionsColumn.AllowShowHide = false;
            this.colDisks.OptionsColumn.ReadOnly = true;
            this.colDisks.OptionsFilter.AllowAutoFilter = false;
            this.colDisks.OptionsFilter.AllowFilter = false;
            this.colDisks.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDisks.RowCount = 2;
            this.colDisks.Visible = true;
            this.colDisks.Width = 83;
            // 
            // colFreeSpace
            // 
            this.colFreeSpace.AppearanceCell.Options.UseTextOptions = true;
            this.colFreeSpace.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFreeSpace.AppearanceHeader.Options.UseTextOptions = true;
            this.colFreeSpace.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFreeSpace.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colFreeSpace.Caption = "Free Disk Space (GB)";
            this.colFreeSpace.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colFreeSpace.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFreeSpace.FieldName = "_FreeDiskSpaceGB";
            this.colFreeSpace.Name = "colFreeSpace";
            this.colFreeSpace.OptionsColumn.AllowEdit = false;
            this.colFreeSpace.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFreeSpace.OptionsColumn.AllowShowHide = false;
            this.colFreeSpace.OptionsColumn.ReadOnly = true;
            this.colFreeSpace.OptionsFilter.AllowAutoFilter = false;
            this.colFreeSpace.OptionsFilter.AllowFilter = false;
            this.colFreeSpace.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colFreeSpace.RowCount = 2;
            this.colFreeSpace.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colFreeSpace.Visible = true;
            this.colFreeSpace.Width = 93;
            // 
            // colMemory
            // 
            this.colMemory.AppearanceCell.Options.UseTextOptions = true;
            this.colMemory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemory.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemory.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colMemory.Caption = "Memory (MB)";
            this.colMemory.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colMemory.FieldName = "_MemoryAmount";
            this.colMemory.Name = "colMemory";
            this.colMemory.OptionsColumn.AllowEdit = false;
            this.colMemory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMemory.OptionsColumn.AllowShowHide = false;
            this.colMemory.OptionsColumn.ReadOnly = true;
            this.colMemory.OptionsFilter.AllowAutoFilter = false;
            this.colMemory.OptionsFilter.AllowFilter = false;
            this.colMemory.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMemory.RowCount = 2;
            this.colMemory.Visible = true;
            this.colMemory.Width = 89;
            // 
            // colProcessors
            // 
            this.colProcessors.AppearanceCell.Options.UseTextOptions = true;
            this.colProcessors.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProcessors.AppearanceHeader.Options.UseTextOptions = true;
            this.colProcessors.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProcessors.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colProcessors.Caption = "Processors";
            this.colProcessors.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colProcessors.FieldName = "_ProcessorsCount";
            this.colProcessors.Name = "colProcessors";
            this.colProcessors.OptionsColumn.AllowEdit = false;
            this.colProcessors.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colProcessors.OptionsColumn.AllowShowHide = false;
            this.colProcessors.OptionsColumn.ReadOnly = true;
            this.colProcessors.OptionsFilter.AllowAutoFilter = false;
            this.colProcessors.OptionsFilter.AllowFilter = false;
            this.colProcessors.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProcessors.RowCount = 2;
            this.colProcessors.Visible = true;
            // 
            // colOther
            // 
            this.colOther.AppearanceCell.Options.UseTextOptions = true;
            this.colOther.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOther.AppearanceHeader.Options.UseTextOptions = true;
            this.colOther.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOther.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colOther.Caption = "Other";
            this.colOther.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colOther.FieldName = "_OtherDevices";
            this.colOther.Name = "colOther";
            this.colOther.OptionsColumn.AllowEdit = false;
            this.colOther.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOther.OptionsColumn.AllowShowHide = false;
            this.colOther.OptionsColumn.ReadOnly = true;
            this.colOther.OptionsFilter.AllowAutoFilter = false;
            this.colOther.OptionsFilter.AllowFilter = false;
            this.colOther.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colOther.RowCount = 2;
            this.colOther.Visible = true;
            // 
            // bandSysInfo
            // 
            this.bandSysInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSysInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSysInfo.Caption = "System Information";
            this.bandSysInfo.Columns.Add(this.colLanguage);
            this.bandSysInfo.Columns.Add(this.colVM);
            this.bandSysInfo.Columns.Add(this.colServer);
            this.bandSysInfo.Columns.Add(this.colShares);
            this.bandSysInfo.Columns.Add(this.colAuditPol);
            this.bandSysInfo.Columns.Add(this.colGroups);
            this.bandSysInfo.Columns.Add(this.colUsers);
            this.bandSysInfo.Columns.Add(this.colLogged);
            this.bandSysInfo.MinWidth = 20;
            this.bandSysInfo.Name = "bandSysInfo";
            this.bandSysInfo.Width = 591;
            // 
            // colLanguage
            // 
            this.colLanguage.AppearanceCell.Options.UseTextOptions = true;
            this.colLanguage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLanguage.AppearanceHeader.Options.UseTextOptions = true;
            this.colLanguage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLanguage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLanguage.Caption = "Language";
            this.colLanguage.FieldName = "_LanguageID_Unbound";
            this.colLanguage.FieldNameSortGroup = "_LanguageID_Unbound";
            this.colLanguage.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colLanguage.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.OptionsColumn.AllowEdit = false;
            this.colLanguage.OptionsColumn.AllowShowHide = false;
            this.colLanguage.OptionsColumn.ReadOnly = true;
            this.colLanguage.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colLanguage.RowCount = 2;
            this.colLanguage.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colLanguage.Visible = true;
            this.colLanguage.Width = 76;
            // 
            // colVM
            // 
            this.colVM.AppearanceCell.Options.UseTextOptions = true;
            this.colVM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVM.AppearanceHeader.Options.UseTextOptions = true;
            this.colVM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVM.AutoFillDown = true;
            this.colVM.Caption = "Virtual Machine";
            this.colVM.FieldName = "_VM_Unbound";
            this.colVM.FieldNameSortGroup = "_VM_Unbound";
            this.colVM.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVM.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colVM.Name = "colVM";
            this.colVM.OptionsColumn.AllowEdit = false;
            this.colVM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colVM.OptionsColumn.AllowShowHide = false;
            this.colVM.OptionsColumn.ReadOnly = true;
            this.colVM.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colVM.RowCount = 2;
            this.colVM.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colVM.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVM.Visible = true;
            this.colVM.Width = 88;
            // 
            // colServer
            // 
            this.colServer.AppearanceCell.Options.UseTextOptions = true;
            this.colServer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colServer.AppearanceHeader.Options.UseTextOptions = true;
            this.colServer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colServer.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colServer.Caption = "Server";
            this.colServer.FieldName = "_NetworkRole_Unbound";
            this.colServer.FieldNameSortGroup = "_NetworkRole_Unbound";
            this.colServer.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colServer.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colServer.Name = "colServer";
            this.colServer.OptionsColumn.AllowEdit = false;
            this.colServer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colServer.OptionsColumn.AllowShowHide = false;
            this.colServer.OptionsColumn.ReadOnly = true;
            this.colServer.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colServer.RowCount = 2;
            this.colServer.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colServer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colServer.Visible = true;
            this.colServer.Width = 69;
            // 
            // colShares
            // 
            this.colShares.AppearanceCell.Options.UseTextOptions = true;
            this.colShares.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShares.AppearanceHeader.Options.UseTextOptions = true;
            this.colShares.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShares.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colShares.Caption = "Shares";
            this.colShares.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colShares.FieldName = "_SharesCount";
            this.colShares.Name = "colShares";
            this.colShares.OptionsColumn.AllowEdit = false;
            this.colShares.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colShares.OptionsColumn.AllowShowHide = false;
            this.colShares.OptionsColumn.ReadOnly = true;
            this.colShares.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colShares.RowCount = 2;
            this.colShares.Visible = true;
            // 
            // colGroups
            // 
            this.colGroups.AppearanceCell.Options.UseTextOptions = true;
            this.colGroups.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroups.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroups.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroups.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colGroups.Caption = "Groups";
            this.colGroups.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colGroups.FieldName = "_GroupsCount";
            this.colGroups.Name = "colGroups";
            this.colGroups.OptionsColumn.AllowEdit = false;
            this.colGroups.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colGroups.OptionsColumn.AllowShowHide = false;
            this.colGroups.OptionsColumn.ReadOnly = true;
            this.colGroups.OptionsFilter.AllowAutoFilter = false;
            this.colGroups.OptionsFilter.AllowFilter = false;
            this.colGroups.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colGroups.RowCount = 2;
            this.colGroups.Visible = true;
            this.colGroups.Width = 66;
            // 
            // colUsers
            // 
            this.colUsers.AppearanceCell.Options.UseTextOptions = true;
            this.colUsers.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUsers.AppearanceHeader.Options.UseTextOptions = true;
            this.colUsers.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUsers.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUsers.Caption = "Users";
            this.colUsers.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colUsers.FieldName = "_UsersCount";
            this.colUsers.Name = "colUsers";
            this.colUsers.OptionsColumn.AllowEdit = false;
            this.colUsers.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUsers.OptionsColumn.AllowShowHide = false;
            this.colUsers.OptionsColumn.ReadOnly = true;
            this.colUsers.OptionsFilter.AllowAutoFilter = false;
            this.colUsers.OptionsFilter.AllowFilter = false;
            this.colUsers.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUsers.RowCount = 2;
            this.colUsers.Visible = true;
            this.colUsers.Width = 61;
            // 
            // colLogged
            // 
            this.colLogged.AppearanceCell.Options.UseTextOptions = true;
            this.colLogged.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogged.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogged.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogged.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLogged.Caption = "Logged-on Users";
            this.colLogged.ColumnEdit = this.reposTxtLineOnNullOrEmpty;
            this.colLogged.FieldName = "_LoggedOnCount";
            this.colLogged.Name = "colLogged";
            this.colLogged.OptionsColumn.AllowEdit = false;
            this.colLogged.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLogged.OptionsColumn.AllowShowHide = false;
            this.colLogged.OptionsColumn.ReadOnly = true;
            this.colLogged.OptionsFilter.AllowAutoFilter = false;
            this.colLogged.OptionsFilter.AllowFilter = false;
            this.colLogged.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colLogged.RowCount = 2;
            this.colLogged.Visible = true;
            this.colLogged.Width = 76;
            // 
            // colHostName
            // 
            this.colHostName.FieldName = "_HostName";
            this.colHostName.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colHostName.Name = "colHostName";
            this.colHostName.OptionsFilter.AllowAutoFilter = false;
            this.colHostName.OptionsFilter.AllowFilter = false;
            this.colHostName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colCredentials_hidden
            // 
            this.colCredentials_hidden.FieldName = "_CredStatus";
            this.colCredentials_hidden.FieldNameSortGroup = "_CredStatus";
            this.colCredentials_hidden.Name = "colCredentials_hidden";
            // 
            // colAutheticationIssues_hidden
            // 
            this.colAutheticationIssues_hidden.Caption = "bandedGridColumn1";
            this.colAutheticationIssues_hidden.FieldName = "_AIWE";
            this.colAutheticationIssues_hidden.Name = "colAutheticationIssues_hidden";
            // 
            // colAgentErrors_hidden
            // 
            this.colAgentErrors_hidden.FieldName = "_AgentErrors";
            this.colAgentErrors_hidden.Name = "colAgentErrors_hidden";
            // 
            // colLanguage_hidden
            // 
            this.colLanguage_hidden.FieldName = "_LanguageID";
            this.colLanguage_hidden.FieldNameSortGroup = "_LanguageID";
            this.colLanguage_hidden.Name = "colLanguage_hidden";
            // 
            // colServer_hidden
            // 
            this.colServer_hidden.FieldName = "_NetworkRole";
            this.colServer_hidden.FieldNameSortGroup = "_NetworkRole";
            this.colServer_hidden.Name = "colServer_hidden";
            // 
            // colVM_hidden
            // 
            this.colVM_hidden.FieldName = "_VM";
            this.colVM_hidden.Name = "colVM_hidden";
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
            this.repositoryItemImageEdit1.Images = this.imgListVulnLevels;
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            // 
            // tTipContr
            // 
            this.tTipContr.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // lblNoData
            // 
            this.lblNoData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(-3, 0);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new System.Windows.Forms.Padding(0, 50, 0, 0);
            this.lblNoData.Size = new System.Drawing.Size(1277, 542);
            this.lblNoData.TabIndex = 2;
            this.lblNoData.Text = "There is no data...";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 10)});
            this.repositoryItemImageComboBox1.LargeImages = this.imgListVulnLevels;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.NullText = "0";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox1.ShowPopupShadow = false;
            this.repositoryItemImageComboBox1.SmallImages = this.imgListVulnLevels;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 10)});
            this.repositoryItemImageComboBox2.LargeImages = this.imgListVulnLevels;
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.NullText = "0";
            this.repositoryItemImageComboBox2.ReadOnly = true;
            this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox2.ShowPopupShadow = false;
            this.repositoryItemImageComboBox2.SmallImages = this.imgListVulnLevels;
            // 
            // printingSystemDataGrid
            // 
            this.printingSystemDataGrid.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.dgvMain;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystemDataGrid;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystemDataGrid;
            // 
            // ComputersOverviewPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMain);
            this.Name = "ComputersOverviewPanel";
            this.Size = new System.Drawing.Size(1274, 542);
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbAgentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbNAOnOffStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.cmnuComputersList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposTxtLineOnNullOrEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbNAYesNoStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
