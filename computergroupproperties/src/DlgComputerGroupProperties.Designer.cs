namespace computergroupproperties
{
    partial class DlgComputerGroupProperties
    {

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgComputerGroupProperties));
            this.pcProperties = new System.Windows.Forms.TabControl();
            this.tcGeneralGroup = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.gbCredentialsGroup = new System.Windows.Forms.GroupBox();
            this.lblKeyFileGroup = new System.Windows.Forms.Label();
            this.tableLayoutCredentialsGroup = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCredentilsGroupStatusValue = new System.Windows.Forms.Label();
            this.edGGCPassword = new System.Windows.Forms.TextBox();
            this.btnGGCOpenFile = new System.Windows.Forms.Button();
            this.edGGCPrivateKeyFile = new System.Windows.Forms.TextBox();
            this.lblPasswordGroup = new System.Windows.Forms.Label();
            this.edGGCUserName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGGCAuthenticate = new System.Windows.Forms.ComboBox();
            this.cbGGCAuthenticateUsing = new System.Windows.Forms.CheckBox();
            this.gbGGGroupDetails = new System.Windows.Forms.GroupBox();
            this.edGGGroupType = new System.Windows.Forms.TextBox();
            this.edGGGroupName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDescriptionGeneralGroup = new System.Windows.Forms.Label();
            this.pbGeneralGroup = new System.Windows.Forms.PictureBox();
            this.tcGeneralComputer = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.gbCredentials = new System.Windows.Forms.GroupBox();
            this.lblKeyFileComputer = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCredentilsComputerStatusValue = new System.Windows.Forms.Label();
            this.edGCCPassword = new System.Windows.Forms.TextBox();
            this.btnGCCOpenFile = new System.Windows.Forms.Button();
            this.edGCCPrivateKeyFile = new System.Windows.Forms.TextBox();
            this.lblPasswordComputer = new System.Windows.Forms.Label();
            this.edGCCUserName = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbGCCAuthenticate = new System.Windows.Forms.ComboBox();
            this.cbGCCAuthenticateUsing = new System.Windows.Forms.CheckBox();
            this.gbComputerDetails = new System.Windows.Forms.GroupBox();
            this.edGCDCComputerType = new System.Windows.Forms.TextBox();
            this.edGCDCComputerName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescriptionGeneralComputer = new System.Windows.Forms.Label();
            this.pbGeneralComputer = new System.Windows.Forms.PictureBox();
            this.tcAgentStatusGroup = new System.Windows.Forms.TabPage();
            this.tableLayoutGroupAgent4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAgentStatusGroupNotesField = new System.Windows.Forms.Label();
            this.lblAgentStatusGroupNotesValue2 = new System.Windows.Forms.Label();
            this.gbAGG3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutAgent3 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.lblASGAARSValue = new System.Windows.Forms.Label();
            this.btnASGAARSChangeSettings = new System.Windows.Forms.Button();
            this.gbAGG2 = new System.Windows.Forms.GroupBox();
            this.cmbProfileGroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnASGAASChangeSchedule = new System.Windows.Forms.Button();
            this.lblASGAAS = new System.Windows.Forms.Label();
            this.gbAGG1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutGroupAgent2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.lblASGADSAgentInstalledOnValue = new System.Windows.Forms.Label();
            this.tableLayoutGroupAgent1 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblASGStatusValue = new System.Windows.Forms.Label();
            this.btnGroupRemoveAgents = new System.Windows.Forms.Button();
            this.btnGroupEnableAgentsDeployment = new System.Windows.Forms.Button();
            this.tcAgentStatusComputer = new System.Windows.Forms.TabPage();
            this.gbAuditPolicies = new System.Windows.Forms.GroupBox();
            this.btnAuditPolicies = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblComputerNotesField = new System.Windows.Forms.Label();
            this.lblComputerNotesValue = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutComputerAgent2 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblASCAARSValue = new System.Windows.Forms.Label();
            this.btnASCAARSChangeSettings = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbProfileComputer = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnASCAASChangeSchedule = new System.Windows.Forms.Button();
            this.lblASCAAS = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutComputerAgent1 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.lblASCADSValue = new System.Windows.Forms.Label();
            this.btnASADSDisallowAgentInstall = new System.Windows.Forms.Button();
            this.btnASCADSDeployAgent = new System.Windows.Forms.Button();
            this.tcNetworkDiscovery = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.lblNextOccurrence = new System.Windows.Forms.Label();
            this.lblUseActionCenterDiscovery = new System.Windows.Forms.Label();
            this.lblNewlyComputersDiscovery = new System.Windows.Forms.Label();
            this.lblNoteNetworkDiscovery = new System.Windows.Forms.Label();
            this.lblNetworkDiscoveryParentInherited = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.scanOU_checkBox = new System.Windows.Forms.CheckBox();
            this.btnRunNow = new System.Windows.Forms.Button();
            this.cbNDGNDCCheckAutomatically = new System.Windows.Forms.CheckBox();
            this.btnNDGNDCChangeSchedule = new System.Windows.Forms.Button();
            this.lblNDGNDCDescription = new System.Windows.Forms.Label();
            this.tpAttributes = new System.Windows.Forms.TabPage();
            this.tableLayoutAttributes = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAttributesTabDescription = new System.Windows.Forms.Label();
            this.pbAttributesTab = new System.Windows.Forms.PictureBox();
            this.btnRemoveAttribute = new System.Windows.Forms.Button();
            this.btnEditAttribute = new System.Windows.Forms.Button();
            this.btnAddAttribute = new System.Windows.Forms.Button();
            this.dgvAttributes = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttributes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttributeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttributeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttributeInheritedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInherited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpRelays = new System.Windows.Forms.TabPage();
            this.tableLayoutRelayNote = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.lblRelayNoteValue = new System.Windows.Forms.Label();
            this.picRelaysLogo = new System.Windows.Forms.PictureBox();
            this.lblRelaysHeader = new System.Windows.Forms.Label();
            this.lblRelaysSeparator = new System.Windows.Forms.Label();
            this.gbSetAsARelay = new System.Windows.Forms.GroupBox();
            this.tableLayoutSetAsRelayStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblSetAsRelayStatusField = new System.Windows.Forms.Label();
            this.lblSetAsRelayStatusValue = new System.Windows.Forms.Label();
            this.btnSetAsRelay = new System.Windows.Forms.Button();
            this.btnRemoveRelay = new System.Windows.Forms.Button();
            this.linkSetAsRelaySettings = new System.Windows.Forms.LinkLabel();
            this.gbAssignARelay = new System.Windows.Forms.GroupBox();
            this.tableLayoutAssignARelayUseRelay = new System.Windows.Forms.TableLayoutPanel();
            this.rbAssignARelayDoNotUse = new System.Windows.Forms.RadioButton();
            this.cmbAssignARelayValue = new System.Windows.Forms.ComboBox();
            this.rbAssignARelayUseRelay = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.workerApplyGroupSettings = new System.ComponentModel.BackgroundWorker();
            this.pcProperties.SuspendLayout();
            this.tcGeneralGroup.SuspendLayout();
            this.gbCredentialsGroup.SuspendLayout();
            this.tableLayoutCredentialsGroup.SuspendLayout();
            this.gbGGGroupDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneralGroup)).BeginInit();
            this.tcGeneralComputer.SuspendLayout();
            this.gbCredentials.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbComputerDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneralComputer)).BeginInit();
            this.tcAgentStatusGroup.SuspendLayout();
            this.tableLayoutGroupAgent4.SuspendLayout();
            this.gbAGG3.SuspendLayout();
            this.tableLayoutAgent3.SuspendLayout();
            this.gbAGG2.SuspendLayout();
            this.gbAGG1.SuspendLayout();
            this.tableLayoutGroupAgent2.SuspendLayout();
            this.tableLayoutGroupAgent1.SuspendLayout();
            this.tcAgentStatusComputer.SuspendLayout();
            this.gbAuditPolicies.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutComputerAgent2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutComputerAgent1.SuspendLayout();
            this.tcNetworkDiscovery.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tpAttributes.SuspendLayout();
            this.tableLayoutAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttributesTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttributes)).BeginInit();
            this.tpRelays.SuspendLayout();
            this.tableLayoutRelayNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRelaysLogo)).BeginInit();
            this.gbSetAsARelay.SuspendLayout();
            this.tableLayoutSetAsRelayStatus.SuspendLayout();
            this.gbAssignARelay.SuspendLayout();
            this.tableLayoutAssignARelayUseRelay.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcProperties
            // 
            resources.ApplyResources(this.pcProperties, "pcProperties");
            this.pcProperties.Controls.Add(this.tcGeneralGroup);
            this.pcProperties.Controls.Add(this.tcGeneralComputer);
            this.pcProperties.Controls.Add(this.tcAgentStatusGroup);
            this.pcProperties.Controls.Add(this.tcAgentStatusComputer);
            this.pcProperties.Controls.Add(this.tcNetworkDiscovery);
            this.pcProperties.Controls.Add(this.tpAttributes);
            this.pcProperties.Controls.Add(this.tpRelays);
            this.pcProperties.Name = "pcProperties";
            this.pcProperties.SelectedIndex = 0;
            this.pcProperties.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.pcProperties_Selecting);
            // 
            // tcGeneralGroup
            // 
            this.tcGeneralGroup.Controls.Add(this.label17);
            this.tcGeneralGroup.Controls.Add(this.gbCredentialsGroup);
            this.tcGeneralGroup.Controls.Add(this.gbGGGroupDetails);
            this.tcGeneralGroup.Controls.Add(this.lblDescriptionGeneralGroup);
            this.tcGeneralGroup.Controls.Add(this.pbGeneralGroup);
            resources.ApplyResources(this.tcGeneralGroup, "tcGeneralGroup");
            this.tcGeneralGroup.Name = "tcGeneralGroup";
            this.tcGeneralGroup.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Name = "label17";
            // 
            // gbCredentialsGroup
            // 
            resources.ApplyResources(this.gbCredentialsGroup, "gbCredentialsGroup");
            this.gbCredentialsGroup.Controls.Add(this.lblKeyFileGroup);
            this.gbCredentialsGroup.Controls.Add(this.tableLayoutCredentialsGroup);
            this.gbCredentialsGroup.Controls.Add(this.edGGCPassword);
            this.gbCredentialsGroup.Controls.Add(this.btnGGCOpenFile);
            this.gbCredentialsGroup.Controls.Add(this.edGGCPrivateKeyFile);
            this.gbCredentialsGroup.Controls.Add(this.lblPasswordGroup);
            this.gbCredentialsGroup.Controls.Add(this.edGGCUserName);
            this.gbCredentialsGroup.Controls.Add(this.label5);
            this.gbCredentialsGroup.Controls.Add(this.cmbGGCAuthenticate);
            this.gbCredentialsGroup.Controls.Add(this.cbGGCAuthenticateUsing);
            this.gbCredentialsGroup.Name = "gbCredentialsGroup";
            this.gbCredentialsGroup.TabStop = false;
            // 
            // lblKeyFileGroup
            // 
            resources.ApplyResources(this.lblKeyFileGroup, "lblKeyFileGroup");
            this.lblKeyFileGroup.Name = "lblKeyFileGroup";
            // 
            // tableLayoutCredentialsGroup
            // 
            resources.ApplyResources(this.tableLayoutCredentialsGroup, "tableLayoutCredentialsGroup");
            this.tableLayoutCredentialsGroup.Controls.Add(this.label7, 0, 0);
            this.tableLayoutCredentialsGroup.Controls.Add(this.lblCredentilsGroupStatusValue, 1, 0);
            this.tableLayoutCredentialsGroup.Name = "tableLayoutCredentialsGroup";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblCredentilsGroupStatusValue
            // 
            resources.ApplyResources(this.lblCredentilsGroupStatusValue, "lblCredentilsGroupStatusValue");
            this.lblCredentilsGroupStatusValue.Name = "lblCredentilsGroupStatusValue";
            // 
            // edGGCPassword
            // 
            resources.ApplyResources(this.edGGCPassword, "edGGCPassword");
            this.edGGCPassword.Name = "edGGCPassword";
            this.edGGCPassword.TextChanged += new System.EventHandler(this.edGGCUserName_TextChanged);
            // 
            // btnGGCOpenFile
            // 
            resources.ApplyResources(this.btnGGCOpenFile, "btnGGCOpenFile");
            this.btnGGCOpenFile.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGGCOpenFile.Name = "btnGGCOpenFile";
            this.btnGGCOpenFile.UseVisualStyleBackColor = false;
            this.btnGGCOpenFile.Click += new System.EventHandler(this.btnGGCOpenFile_Click);
            // 
            // edGGCPrivateKeyFile
            // 
            resources.ApplyResources(this.edGGCPrivateKeyFile, "edGGCPrivateKeyFile");
            this.edGGCPrivateKeyFile.Name = "edGGCPrivateKeyFile";
            this.edGGCPrivateKeyFile.TextChanged += new System.EventHandler(this.edGGCUserName_TextChanged);
            // 
            // lblPasswordGroup
            // 
            resources.ApplyResources(this.lblPasswordGroup, "lblPasswordGroup");
            this.lblPasswordGroup.Name = "lblPasswordGroup";
            // 
            // edGGCUserName
            // 
            resources.ApplyResources(this.edGGCUserName, "edGGCUserName");
            this.edGGCUserName.Name = "edGGCUserName";
            this.edGGCUserName.TextChanged += new System.EventHandler(this.edGGCUserName_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmbGGCAuthenticate
            // 
            resources.ApplyResources(this.cmbGGCAuthenticate, "cmbGGCAuthenticate");
            this.cmbGGCAuthenticate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGGCAuthenticate.FormattingEnabled = true;
            this.cmbGGCAuthenticate.Items.AddRange(new object[] {
            resources.GetString("cmbGGCAuthenticate.Items"),
            resources.GetString("cmbGGCAuthenticate.Items1")});
            this.cmbGGCAuthenticate.Name = "cmbGGCAuthenticate";
            this.cmbGGCAuthenticate.SelectedIndexChanged += new System.EventHandler(this.cmbGGCAuthenticate_SelectedIndexChanged);
            // 
            // cbGGCAuthenticateUsing
            // 
            resources.ApplyResources(this.cbGGCAuthenticateUsing, "cbGGCAuthenticateUsing");
            this.cbGGCAuthenticateUsing.Name = "cbGGCAuthenticateUsing";
            this.cbGGCAuthenticateUsing.UseVisualStyleBackColor = true;
            this.cbGGCAuthenticateUsing.CheckedChanged += new System.EventHandler(this.cbGGCAuthenticateUsing_CheckedChanged);
            // 
            // gbGGGroupDetails
            // 
            resources.ApplyResources(this.gbGGGroupDetails, "gbGGGroupDetails");
            this.gbGGGroupDetails.Controls.Add(this.edGGGroupType);
            this.gbGGGroupDetails.Controls.Add(this.edGGGroupName);
            this.gbGGGroupDetails.Controls.Add(this.label8);
            this.gbGGGroupDetails.Controls.Add(this.label9);
            this.gbGGGroupDetails.Name = "gbGGGroupDetails";
            this.gbGGGroupDetails.TabStop = false;
            // 
            // edGGGroupType
            // 
            resources.ApplyResources(this.edGGGroupType, "edGGGroupType");
            this.edGGGroupType.Name = "edGGGroupType";
            this.edGGGroupType.ReadOnly = true;
            // 
            // edGGGroupName
            // 
            resources.ApplyResources(this.edGGGroupName, "edGGGroupName");
            this.edGGGroupName.Name = "edGGGroupName";
            this.edGGGroupName.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblDescriptionGeneralGroup
            // 
            resources.ApplyResources(this.lblDescriptionGeneralGroup, "lblDescriptionGeneralGroup");
            this.lblDescriptionGeneralGroup.Name = "lblDescriptionGeneralGroup";
            // 
            // pbGeneralGroup
            // 
            resources.ApplyResources(this.pbGeneralGroup, "pbGeneralGroup");
            this.pbGeneralGroup.Name = "pbGeneralGroup";
            this.pbGeneralGroup.TabStop = false;
            // 
            // tcGeneralComputer
            // 
            this.tcGeneralComputer.BackColor = System.Drawing.Color.Transparent;
            this.tcGeneralComputer.Controls.Add(this.label22);
            this.tcGeneralComputer.Controls.Add(this.gbCredentials);
            this.tcGeneralComputer.Controls.Add(this.gbComputerDetails);
            this.tcGeneralComputer.Controls.Add(this.lblDescriptionGeneralComputer);
            this.tcGeneralComputer.Controls.Add(this.pbGeneralComputer);
            resources.ApplyResources(this.tcGeneralComputer, "tcGeneralComputer");
            this.tcGeneralComputer.Name = "tcGeneralComputer";
            this.tcGeneralComputer.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Name = "label22";
            // 
            // gbCredentials
            // 
            resources.ApplyResources(this.gbCredentials, "gbCredentials");
            this.gbCredentials.Controls.Add(this.lblKeyFileComputer);
            this.gbCredentials.Controls.Add(this.tableLayoutPanel1);
            this.gbCredentials.Controls.Add(this.edGCCPassword);
            this.gbCredentials.Controls.Add(this.btnGCCOpenFile);
            this.gbCredentials.Controls.Add(this.edGCCPrivateKeyFile);
            this.gbCredentials.Controls.Add(this.lblPasswordComputer);
            this.gbCredentials.Controls.Add(this.edGCCUserName);
            this.gbCredentials.Controls.Add(this.label48);
            this.gbCredentials.Controls.Add(this.cmbGCCAuthenticate);
            this.gbCredentials.Controls.Add(this.cbGCCAuthenticateUsing);
            this.gbCredentials.Name = "gbCredentials";
            this.gbCredentials.TabStop = false;
            // 
            // lblKeyFileComputer
            // 
            resources.ApplyResources(this.lblKeyFileComputer, "lblKeyFileComputer");
            this.lblKeyFileComputer.Name = "lblKeyFileComputer";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCredentilsComputerStatusValue, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblCredentilsComputerStatusValue
            // 
            resources.ApplyResources(this.lblCredentilsComputerStatusValue, "lblCredentilsComputerStatusValue");
            this.lblCredentilsComputerStatusValue.Name = "lblCredentilsComputerStatusValue";
            // 
            // edGCCPassword
            // 
            resources.ApplyResources(this.edGCCPassword, "edGCCPassword");
            this.edGCCPassword.Name = "edGCCPassword";
            this.edGCCPassword.TextChanged += new System.EventHandler(this.edGCCUserName_TextChanged);
            // 
            // btnGCCOpenFile
            // 
            this.btnGCCOpenFile.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnGCCOpenFile, "btnGCCOpenFile");
            this.btnGCCOpenFile.Name = "btnGCCOpenFile";
            this.btnGCCOpenFile.UseVisualStyleBackColor = false;
            this.btnGCCOpenFile.Click += new System.EventHandler(this.btnGCCOpenFile_Click);
            // 
            // edGCCPrivateKeyFile
            // 
            resources.ApplyResources(this.edGCCPrivateKeyFile, "edGCCPrivateKeyFile");
            this.edGCCPrivateKeyFile.Name = "edGCCPrivateKeyFile";
            this.edGCCPrivateKeyFile.TextChanged += new System.EventHandler(this.edGCCUserName_TextChanged);
            // 
            // lblPasswordComputer
            // 
            resources.ApplyResources(this.lblPasswordComputer, "lblPasswordComputer");
            this.lblPasswordComputer.Name = "lblPasswordComputer";
            // 
            // edGCCUserName
            // 
            resources.ApplyResources(this.edGCCUserName, "edGCCUserName");
            this.edGCCUserName.Name = "edGCCUserName";
            this.edGCCUserName.TextChanged += new System.EventHandler(this.edGCCUserName_TextChanged);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // cmbGCCAuthenticate
            // 
            resources.ApplyResources(this.cmbGCCAuthenticate, "cmbGCCAuthenticate");
            this.cmbGCCAuthenticate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGCCAuthenticate.FormattingEnabled = true;
            this.cmbGCCAuthenticate.Items.AddRange(new object[] {
            resources.GetString("cmbGCCAuthenticate.Items"),
            resources.GetString("cmbGCCAuthenticate.Items1")});
            this.cmbGCCAuthenticate.Name = "cmbGCCAuthenticate";
            this.cmbGCCAuthenticate.SelectedIndexChanged += new System.EventHandler(this.cmbGCCAuthenticate_SelectedIndexChanged);
            // 
            // cbGCCAuthenticateUsing
            // 
            resources.ApplyResources(this.cbGCCAuthenticateUsing, "cbGCCAuthenticateUsing");
            this.cbGCCAuthenticateUsing.Name = "cbGCCAuthenticateUsing";
            this.cbGCCAuthenticateUsing.UseVisualStyleBackColor = true;
            this.cbGCCAuthenticateUsing.CheckedChanged += new System.EventHandler(this.cbGCCAuthenticateUsing_CheckedChanged);
            // 
            // gbComputerDetails
            // 
            resources.ApplyResources(this.gbComputerDetails, "gbComputerDetails");
            this.gbComputerDetails.Controls.Add(this.edGCDCComputerType);
            this.gbComputerDetails.Controls.Add(this.edGCDCComputerName);
            this.gbComputerDetails.Controls.Add(this.label2);
            this.gbComputerDetails.Controls.Add(this.label1);
            this.gbComputerDetails.Name = "gbComputerDetails";
            this.gbComputerDetails.TabStop = false;
            // 
            // edGCDCComputerType
            // 
            resources.ApplyResources(this.edGCDCComputerType, "edGCDCComputerType");
            this.edGCDCComputerType.Name = "edGCDCComputerType";
            this.edGCDCComputerType.ReadOnly = true;
            // 
            // edGCDCComputerName
            // 
            resources.ApplyResources(this.edGCDCComputerName, "edGCDCComputerName");
            this.edGCDCComputerName.Name = "edGCDCComputerName";
            this.edGCDCComputerName.ReadOnly = true;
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
            // lblDescriptionGeneralComputer
            // 
            resources.ApplyResources(this.lblDescriptionGeneralComputer, "lblDescriptionGeneralComputer");
            this.lblDescriptionGeneralComputer.Name = "lblDescriptionGeneralComputer";
            // 
            // pbGeneralComputer
            // 
            resources.ApplyResources(this.pbGeneralComputer, "pbGeneralComputer");
            this.pbGeneralComputer.Name = "pbGeneralComputer";
            this.pbGeneralComputer.TabStop = false;
            // 
            // tcAgentStatusGroup
            // 
            this.tcAgentStatusGroup.Controls.Add(this.tableLayoutGroupAgent4);
            this.tcAgentStatusGroup.Controls.Add(this.gbAGG3);
            this.tcAgentStatusGroup.Controls.Add(this.gbAGG2);
            this.tcAgentStatusGroup.Controls.Add(this.gbAGG1);
            resources.ApplyResources(this.tcAgentStatusGroup, "tcAgentStatusGroup");
            this.tcAgentStatusGroup.Name = "tcAgentStatusGroup";
            this.tcAgentStatusGroup.UseVisualStyleBackColor = true;
            // 
            // tableLayoutGroupAgent4
            // 
            resources.ApplyResources(this.tableLayoutGroupAgent4, "tableLayoutGroupAgent4");
            this.tableLayoutGroupAgent4.Controls.Add(this.lblAgentStatusGroupNotesField, 0, 0);
            this.tableLayoutGroupAgent4.Controls.Add(this.lblAgentStatusGroupNotesValue2, 1, 0);
            this.tableLayoutGroupAgent4.Name = "tableLayoutGroupAgent4";
            // 
            // lblAgentStatusGroupNotesField
            // 
            resources.ApplyResources(this.lblAgentStatusGroupNotesField, "lblAgentStatusGroupNotesField");
            this.lblAgentStatusGroupNotesField.Name = "lblAgentStatusGroupNotesField";
            // 
            // lblAgentStatusGroupNotesValue2
            // 
            resources.ApplyResources(this.lblAgentStatusGroupNotesValue2, "lblAgentStatusGroupNotesValue2");
            this.lblAgentStatusGroupNotesValue2.Name = "lblAgentStatusGroupNotesValue2";
            // 
            // gbAGG3
            // 
            resources.ApplyResources(this.gbAGG3, "gbAGG3");
            this.gbAGG3.Controls.Add(this.tableLayoutAgent3);
            this.gbAGG3.Controls.Add(this.btnASGAARSChangeSettings);
            this.gbAGG3.Name = "gbAGG3";
            this.gbAGG3.TabStop = false;
            // 
            // tableLayoutAgent3
            // 
            resources.ApplyResources(this.tableLayoutAgent3, "tableLayoutAgent3");
            this.tableLayoutAgent3.Controls.Add(this.label13, 0, 0);
            this.tableLayoutAgent3.Controls.Add(this.lblASGAARSValue, 1, 0);
            this.tableLayoutAgent3.Name = "tableLayoutAgent3";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // lblASGAARSValue
            // 
            resources.ApplyResources(this.lblASGAARSValue, "lblASGAARSValue");
            this.lblASGAARSValue.Name = "lblASGAARSValue";
            // 
            // btnASGAARSChangeSettings
            // 
            resources.ApplyResources(this.btnASGAARSChangeSettings, "btnASGAARSChangeSettings");
            this.btnASGAARSChangeSettings.Name = "btnASGAARSChangeSettings";
            this.btnASGAARSChangeSettings.UseVisualStyleBackColor = true;
            this.btnASGAARSChangeSettings.Click += new System.EventHandler(this.btnASGAARSChangeSettings_Click);
            // 
            // gbAGG2
            // 
            resources.ApplyResources(this.gbAGG2, "gbAGG2");
            this.gbAGG2.Controls.Add(this.cmbProfileGroup);
            this.gbAGG2.Controls.Add(this.label6);
            this.gbAGG2.Controls.Add(this.btnASGAASChangeSchedule);
            this.gbAGG2.Controls.Add(this.lblASGAAS);
            this.gbAGG2.Name = "gbAGG2";
            this.gbAGG2.TabStop = false;
            // 
            // cmbProfileGroup
            // 
            resources.ApplyResources(this.cmbProfileGroup, "cmbProfileGroup");
            this.cmbProfileGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProfileGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProfileGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfileGroup.FormattingEnabled = true;
            this.cmbProfileGroup.Name = "cmbProfileGroup";
            this.cmbProfileGroup.Sorted = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // btnASGAASChangeSchedule
            // 
            resources.ApplyResources(this.btnASGAASChangeSchedule, "btnASGAASChangeSchedule");
            this.btnASGAASChangeSchedule.Name = "btnASGAASChangeSchedule";
            this.btnASGAASChangeSchedule.UseVisualStyleBackColor = true;
            this.btnASGAASChangeSchedule.Click += new System.EventHandler(this.btnASGAASChangeSchedule_Click);
            // 
            // lblASGAAS
            // 
            resources.ApplyResources(this.lblASGAAS, "lblASGAAS");
            this.lblASGAAS.Name = "lblASGAAS";
            // 
            // gbAGG1
            // 
            resources.ApplyResources(this.gbAGG1, "gbAGG1");
            this.gbAGG1.Controls.Add(this.tableLayoutGroupAgent2);
            this.gbAGG1.Controls.Add(this.tableLayoutGroupAgent1);
            this.gbAGG1.Controls.Add(this.btnGroupRemoveAgents);
            this.gbAGG1.Controls.Add(this.btnGroupEnableAgentsDeployment);
            this.gbAGG1.Name = "gbAGG1";
            this.gbAGG1.TabStop = false;
            // 
            // tableLayoutGroupAgent2
            // 
            resources.ApplyResources(this.tableLayoutGroupAgent2, "tableLayoutGroupAgent2");
            this.tableLayoutGroupAgent2.Controls.Add(this.label12, 0, 0);
            this.tableLayoutGroupAgent2.Controls.Add(this.lblASGADSAgentInstalledOnValue, 1, 0);
            this.tableLayoutGroupAgent2.Name = "tableLayoutGroupAgent2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblASGADSAgentInstalledOnValue
            // 
            resources.ApplyResources(this.lblASGADSAgentInstalledOnValue, "lblASGADSAgentInstalledOnValue");
            this.lblASGADSAgentInstalledOnValue.Name = "lblASGADSAgentInstalledOnValue";
            // 
            // tableLayoutGroupAgent1
            // 
            resources.ApplyResources(this.tableLayoutGroupAgent1, "tableLayoutGroupAgent1");
            this.tableLayoutGroupAgent1.Controls.Add(this.label11, 0, 0);
            this.tableLayoutGroupAgent1.Controls.Add(this.lblASGStatusValue, 1, 0);
            this.tableLayoutGroupAgent1.Name = "tableLayoutGroupAgent1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lblASGStatusValue
            // 
            resources.ApplyResources(this.lblASGStatusValue, "lblASGStatusValue");
            this.lblASGStatusValue.Name = "lblASGStatusValue";
            // 
            // btnGroupRemoveAgents
            // 
            resources.ApplyResources(this.btnGroupRemoveAgents, "btnGroupRemoveAgents");
            this.btnGroupRemoveAgents.Name = "btnGroupRemoveAgents";
            this.btnGroupRemoveAgents.Tag = "1";
            this.btnGroupRemoveAgents.UseVisualStyleBackColor = true;
            this.btnGroupRemoveAgents.Click += new System.EventHandler(this.btnGroupRemoveAgents_Click);
            // 
            // btnGroupEnableAgentsDeployment
            // 
            resources.ApplyResources(this.btnGroupEnableAgentsDeployment, "btnGroupEnableAgentsDeployment");
            this.btnGroupEnableAgentsDeployment.Name = "btnGroupEnableAgentsDeployment";
            this.btnGroupEnableAgentsDeployment.UseVisualStyleBackColor = true;
            this.btnGroupEnableAgentsDeployment.Click += new System.EventHandler(this.btnGroupEnableAgentsDeployment_Click);
            // 
            // tcAgentStatusComputer
            // 
            this.tcAgentStatusComputer.BackColor = System.Drawing.Color.Transparent;
            this.tcAgentStatusComputer.Controls.Add(this.gbAuditPolicies);
            this.tcAgentStatusComputer.Controls.Add(this.tableLayoutPanel2);
            this.tcAgentStatusComputer.Controls.Add(this.groupBox2);
            this.tcAgentStatusComputer.Controls.Add(this.groupBox3);
            this.tcAgentStatusComputer.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tcAgentStatusComputer, "tcAgentStatusComputer");
            this.tcAgentStatusComputer.Name = "tcAgentStatusComputer";
            this.tcAgentStatusComputer.UseVisualStyleBackColor = true;
            // 
            // gbAuditPolicies
            // 
            resources.ApplyResources(this.gbAuditPolicies, "gbAuditPolicies");
            this.gbAuditPolicies.Controls.Add(this.btnAuditPolicies);
            this.gbAuditPolicies.Name = "gbAuditPolicies";
            this.gbAuditPolicies.TabStop = false;
            // 
            // btnAuditPolicies
            // 
            resources.ApplyResources(this.btnAuditPolicies, "btnAuditPolicies");
            this.btnAuditPolicies.Name = "btnAuditPolicies";
            this.btnAuditPolicies.UseVisualStyleBackColor = true;
            this.btnAuditPolicies.Click += new System.EventHandler(this.btnAuditPolicies_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblComputerNotesField, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblComputerNotesValue, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblComputerNotesField
            // 
            resources.ApplyResources(this.lblComputerNotesField, "lblComputerNotesField");
            this.lblComputerNotesField.Name = "lblComputerNotesField";
            // 
            // lblComputerNotesValue
            // 
            resources.ApplyResources(this.lblComputerNotesValue, "lblComputerNotesValue");
            this.lblComputerNotesValue.Name = "lblComputerNotesValue";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tableLayoutComputerAgent2);
            this.groupBox2.Controls.Add(this.btnASCAARSChangeSettings);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutComputerAgent2
            // 
            resources.ApplyResources(this.tableLayoutComputerAgent2, "tableLayoutComputerAgent2");
            this.tableLayoutComputerAgent2.Controls.Add(this.label20, 0, 0);
            this.tableLayoutComputerAgent2.Controls.Add(this.lblASCAARSValue, 1, 0);
            this.tableLayoutComputerAgent2.Name = "tableLayoutComputerAgent2";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lblASCAARSValue
            // 
            resources.ApplyResources(this.lblASCAARSValue, "lblASCAARSValue");
            this.lblASCAARSValue.Name = "lblASCAARSValue";
            // 
            // btnASCAARSChangeSettings
            // 
            resources.ApplyResources(this.btnASCAARSChangeSettings, "btnASCAARSChangeSettings");
            this.btnASCAARSChangeSettings.Name = "btnASCAARSChangeSettings";
            this.btnASCAARSChangeSettings.UseVisualStyleBackColor = true;
            this.btnASCAARSChangeSettings.Click += new System.EventHandler(this.btnASCAARSChangeSettings_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.cmbProfileComputer);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.btnASCAASChangeSchedule);
            this.groupBox3.Controls.Add(this.lblASCAAS);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cmbProfileComputer
            // 
            resources.ApplyResources(this.cmbProfileComputer, "cmbProfileComputer");
            this.cmbProfileComputer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProfileComputer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProfileComputer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfileComputer.FormattingEnabled = true;
            this.cmbProfileComputer.Name = "cmbProfileComputer";
            this.cmbProfileComputer.Sorted = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // btnASCAASChangeSchedule
            // 
            resources.ApplyResources(this.btnASCAASChangeSchedule, "btnASCAASChangeSchedule");
            this.btnASCAASChangeSchedule.Name = "btnASCAASChangeSchedule";
            this.btnASCAASChangeSchedule.UseVisualStyleBackColor = true;
            this.btnASCAASChangeSchedule.Click += new System.EventHandler(this.btnASCAASChangeSchedule_Click);
            // 
            // lblASCAAS
            // 
            resources.ApplyResources(this.lblASCAAS, "lblASCAAS");
            this.lblASCAAS.Name = "lblASCAAS";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.tableLayoutComputerAgent1);
            this.groupBox4.Controls.Add(this.btnASADSDisallowAgentInstall);
            this.groupBox4.Controls.Add(this.btnASCADSDeployAgent);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // tableLayoutComputerAgent1
            // 
            resources.ApplyResources(this.tableLayoutComputerAgent1, "tableLayoutComputerAgent1");
            this.tableLayoutComputerAgent1.Controls.Add(this.label25, 0, 0);
            this.tableLayoutComputerAgent1.Controls.Add(this.lblASCADSValue, 1, 0);
            this.tableLayoutComputerAgent1.Name = "tableLayoutComputerAgent1";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // lblASCADSValue
            // 
            resources.ApplyResources(this.lblASCADSValue, "lblASCADSValue");
            this.lblASCADSValue.Name = "lblASCADSValue";
            // 
            // btnASADSDisallowAgentInstall
            // 
            resources.ApplyResources(this.btnASADSDisallowAgentInstall, "btnASADSDisallowAgentInstall");
            this.btnASADSDisallowAgentInstall.Name = "btnASADSDisallowAgentInstall";
            this.btnASADSDisallowAgentInstall.UseVisualStyleBackColor = true;
            this.btnASADSDisallowAgentInstall.Click += new System.EventHandler(this.btnASADSDisallowAgentInstall_Click);
            // 
            // btnASCADSDeployAgent
            // 
            resources.ApplyResources(this.btnASCADSDeployAgent, "btnASCADSDeployAgent");
            this.btnASCADSDeployAgent.Name = "btnASCADSDeployAgent";
            this.btnASCADSDeployAgent.UseVisualStyleBackColor = true;
            this.btnASCADSDeployAgent.Click += new System.EventHandler(this.btnASCADSDeployAgent_Click);
            // 
            // tcNetworkDiscovery
            // 
            this.tcNetworkDiscovery.BackColor = System.Drawing.Color.Transparent;
            this.tcNetworkDiscovery.Controls.Add(this.tableLayoutPanelNetworkDevices);
            this.tcNetworkDiscovery.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tcNetworkDiscovery, "tcNetworkDiscovery");
            this.tcNetworkDiscovery.Name = "tcNetworkDiscovery";
            this.tcNetworkDiscovery.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNextOccurrence, 0, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblUseActionCenterDiscovery, 1, 4);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNewlyComputersDiscovery, 1, 3);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNoteNetworkDiscovery, 0, 2);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNetworkDiscoveryParentInherited, 1, 2);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            // 
            // lblNextOccurrence
            // 
            resources.ApplyResources(this.lblNextOccurrence, "lblNextOccurrence");
            this.tableLayoutPanelNetworkDevices.SetColumnSpan(this.lblNextOccurrence, 2);
            this.lblNextOccurrence.Name = "lblNextOccurrence";
            // 
            // lblUseActionCenterDiscovery
            // 
            resources.ApplyResources(this.lblUseActionCenterDiscovery, "lblUseActionCenterDiscovery");
            this.lblUseActionCenterDiscovery.Name = "lblUseActionCenterDiscovery";
            // 
            // lblNewlyComputersDiscovery
            // 
            resources.ApplyResources(this.lblNewlyComputersDiscovery, "lblNewlyComputersDiscovery");
            this.lblNewlyComputersDiscovery.Name = "lblNewlyComputersDiscovery";
            // 
            // lblNoteNetworkDiscovery
            // 
            resources.ApplyResources(this.lblNoteNetworkDiscovery, "lblNoteNetworkDiscovery");
            this.lblNoteNetworkDiscovery.Name = "lblNoteNetworkDiscovery";
            this.tableLayoutPanelNetworkDevices.SetRowSpan(this.lblNoteNetworkDiscovery, 3);
            // 
            // lblNetworkDiscoveryParentInherited
            // 
            resources.ApplyResources(this.lblNetworkDiscoveryParentInherited, "lblNetworkDiscoveryParentInherited");
            this.lblNetworkDiscoveryParentInherited.Name = "lblNetworkDiscoveryParentInherited";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.scanOU_checkBox);
            this.groupBox5.Controls.Add(this.btnRunNow);
            this.groupBox5.Controls.Add(this.cbNDGNDCCheckAutomatically);
            this.groupBox5.Controls.Add(this.btnNDGNDCChangeSchedule);
            this.groupBox5.Controls.Add(this.lblNDGNDCDescription);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // scanOU_checkBox
            // 
            resources.ApplyResources(this.scanOU_checkBox, "scanOU_checkBox");
            this.scanOU_checkBox.Name = "scanOU_checkBox";
            this.scanOU_checkBox.UseVisualStyleBackColor = true;
            this.scanOU_checkBox.CheckedChanged += new System.EventHandler(this.scanOURecursive_CheckBoxState);
            // 
            // btnRunNow
            // 
            resources.ApplyResources(this.btnRunNow, "btnRunNow");
            this.btnRunNow.Name = "btnRunNow";
            this.btnRunNow.UseVisualStyleBackColor = true;
            this.btnRunNow.Click += new System.EventHandler(this.btnRunNow_Click);
            // 
            // cbNDGNDCCheckAutomatically
            // 
            resources.ApplyResources(this.cbNDGNDCCheckAutomatically, "cbNDGNDCCheckAutomatically");
            this.cbNDGNDCCheckAutomatically.Name = "cbNDGNDCCheckAutomatically";
            this.cbNDGNDCCheckAutomatically.UseVisualStyleBackColor = true;
            this.cbNDGNDCCheckAutomatically.CheckedChanged += new System.EventHandler(this.cbNDGNDCCheckAutomatically_CheckedChanged);
            // 
            // btnNDGNDCChangeSchedule
            // 
            resources.ApplyResources(this.btnNDGNDCChangeSchedule, "btnNDGNDCChangeSchedule");
            this.btnNDGNDCChangeSchedule.Name = "btnNDGNDCChangeSchedule";
            this.btnNDGNDCChangeSchedule.UseVisualStyleBackColor = true;
            this.btnNDGNDCChangeSchedule.Click += new System.EventHandler(this.btnNDGNDCChangeSchedule_Click);
            // 
            // lblNDGNDCDescription
            // 
            resources.ApplyResources(this.lblNDGNDCDescription, "lblNDGNDCDescription");
            this.lblNDGNDCDescription.Name = "lblNDGNDCDescription";
            // 
            // tpAttributes
            // 
            this.tpAttributes.Controls.Add(this.tableLayoutAttributes);
            this.tpAttributes.Controls.Add(this.label3);
            this.tpAttributes.Controls.Add(this.lblAttributesTabDescription);
            this.tpAttributes.Controls.Add(this.pbAttributesTab);
            this.tpAttributes.Controls.Add(this.btnRemoveAttribute);
            this.tpAttributes.Controls.Add(this.btnEditAttribute);
            this.tpAttributes.Controls.Add(this.btnAddAttribute);
            this.tpAttributes.Controls.Add(this.dgvAttributes);
            resources.ApplyResources(this.tpAttributes, "tpAttributes");
            this.tpAttributes.Name = "tpAttributes";
            this.tpAttributes.UseVisualStyleBackColor = true;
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            // 
            // lblAttributesTabDescription
            // 
            resources.ApplyResources(this.lblAttributesTabDescription, "lblAttributesTabDescription");
            this.lblAttributesTabDescription.Name = "lblAttributesTabDescription";
            // 
            // pbAttributesTab
            // 
            resources.ApplyResources(this.pbAttributesTab, "pbAttributesTab");
            this.pbAttributesTab.Name = "pbAttributesTab";
            this.pbAttributesTab.TabStop = false;
            // 
            // btnRemoveAttribute
            // 
            resources.ApplyResources(this.btnRemoveAttribute, "btnRemoveAttribute");
            this.btnRemoveAttribute.Name = "btnRemoveAttribute";
            this.btnRemoveAttribute.UseVisualStyleBackColor = true;
            this.btnRemoveAttribute.Click += new System.EventHandler(this.btnRemoveAttribute_Click);
            // 
            // btnEditAttribute
            // 
            resources.ApplyResources(this.btnEditAttribute, "btnEditAttribute");
            this.btnEditAttribute.Name = "btnEditAttribute";
            this.btnEditAttribute.UseVisualStyleBackColor = true;
            this.btnEditAttribute.Click += new System.EventHandler(this.btnEditAttribute_Click);
            // 
            // btnAddAttribute
            // 
            resources.ApplyResources(this.btnAddAttribute, "btnAddAttribute");
            this.btnAddAttribute.Name = "btnAddAttribute";
            this.btnAddAttribute.UseVisualStyleBackColor = true;
            this.btnAddAttribute.Click += new System.EventHandler(this.btnAddAttribute_Click);
            // 
            // dgvAttributes
            // 
            // 
            // dgvAttributes.EmbeddedNavigator
            // 
            this.dgvAttributes.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("dgvAttributes.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.dgvAttributes, "dgvAttributes");
            this.dgvAttributes.MainView = this.gridViewAttributes;
            this.dgvAttributes.Name = "dgvAttributes";
            this.dgvAttributes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttributes});
            // 
            // gridViewAttributes
            // 
            this.gridViewAttributes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttributeName,
            this.colAttributeValue,
            this.colAttributeInheritedText,
            this.colInherited});
            this.gridViewAttributes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // tpRelays
            // 
            this.tpRelays.Controls.Add(this.tableLayoutRelayNote);
            this.tpRelays.Controls.Add(this.picRelaysLogo);
            this.tpRelays.Controls.Add(this.lblRelaysHeader);
            this.tpRelays.Controls.Add(this.lblRelaysSeparator);
            this.tpRelays.Controls.Add(this.gbSetAsARelay);
            this.tpRelays.Controls.Add(this.gbAssignARelay);
            resources.ApplyResources(this.tpRelays, "tpRelays");
            this.tpRelays.Name = "tpRelays";
            this.tpRelays.UseVisualStyleBackColor = true;
            // 
            // tableLayoutRelayNote
            // 
            resources.ApplyResources(this.tableLayoutRelayNote, "tableLayoutRelayNote");
            this.tableLayoutRelayNote.Controls.Add(this.label18, 0, 0);
            this.tableLayoutRelayNote.Controls.Add(this.lblRelayNoteValue, 1, 0);
            this.tableLayoutRelayNote.Name = "tableLayoutRelayNote";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // lblRelayNoteValue
            // 
            resources.ApplyResources(this.lblRelayNoteValue, "lblRelayNoteValue");
            this.lblRelayNoteValue.Name = "lblRelayNoteValue";
            // 
            // picRelaysLogo
            // 
            resources.ApplyResources(this.picRelaysLogo, "picRelaysLogo");
            this.picRelaysLogo.Name = "picRelaysLogo";
            this.picRelaysLogo.TabStop = false;
            // 
            // lblRelaysHeader
            // 
            resources.ApplyResources(this.lblRelaysHeader, "lblRelaysHeader");
            this.lblRelaysHeader.Name = "lblRelaysHeader";
            // 
            // lblRelaysSeparator
            // 
            resources.ApplyResources(this.lblRelaysSeparator, "lblRelaysSeparator");
            this.lblRelaysSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRelaysSeparator.Name = "lblRelaysSeparator";
            // 
            // gbSetAsARelay
            // 
            resources.ApplyResources(this.gbSetAsARelay, "gbSetAsARelay");
            this.gbSetAsARelay.Controls.Add(this.tableLayoutSetAsRelayStatus);
            this.gbSetAsARelay.Controls.Add(this.btnSetAsRelay);
            this.gbSetAsARelay.Controls.Add(this.btnRemoveRelay);
            this.gbSetAsARelay.Controls.Add(this.linkSetAsRelaySettings);
            this.gbSetAsARelay.Name = "gbSetAsARelay";
            this.gbSetAsARelay.TabStop = false;
            // 
            // tableLayoutSetAsRelayStatus
            // 
            resources.ApplyResources(this.tableLayoutSetAsRelayStatus, "tableLayoutSetAsRelayStatus");
            this.tableLayoutSetAsRelayStatus.Controls.Add(this.lblSetAsRelayStatusField, 0, 0);
            this.tableLayoutSetAsRelayStatus.Controls.Add(this.lblSetAsRelayStatusValue, 1, 0);
            this.tableLayoutSetAsRelayStatus.Name = "tableLayoutSetAsRelayStatus";
            this.tableLayoutSetAsRelayStatus.Tag = computergroupproperties.Properties.Resources.IDS_DeleteComputer_RelayParentRequired;
            // 
            // lblSetAsRelayStatusField
            // 
            resources.ApplyResources(this.lblSetAsRelayStatusField, "lblSetAsRelayStatusField");
            this.lblSetAsRelayStatusField.Name = "lblSetAsRelayStatusField";
            // 
            // lblSetAsRelayStatusValue
            // 
            resources.ApplyResources(this.lblSetAsRelayStatusValue, "lblSetAsRelayStatusValue");
            this.lblSetAsRelayStatusValue.Name = "lblSetAsRelayStatusValue";
            // 
            // btnSetAsRelay
            // 
            resources.ApplyResources(this.btnSetAsRelay, "btnSetAsRelay");
            this.btnSetAsRelay.Name = "btnSetAsRelay";
            this.btnSetAsRelay.UseVisualStyleBackColor = true;
            this.btnSetAsRelay.Click += new System.EventHandler(this.btnSetAsRelay_Click);
            // 
            // btnRemoveRelay
            // 
            resources.ApplyResources(this.btnRemoveRelay, "btnRemoveRelay");
            this.btnRemoveRelay.Name = "btnRemoveRelay";
            this.btnRemoveRelay.UseVisualStyleBackColor = true;
            this.btnRemoveRelay.Click += new System.EventHandler(this.btnRemoveRelay_Click);
            // 
            // linkSetAsRelaySettings
            // 
            resources.ApplyResources(this.linkSetAsRelaySettings, "linkSetAsRelaySettings");
            this.linkSetAsRelaySettings.Name = "linkSetAsRelaySettings";
            this.linkSetAsRelaySettings.TabStop = true;
            this.linkSetAsRelaySettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSetAsRelaySettings_LinkClicked);
            // 
            // gbAssignARelay
            // 
            resources.ApplyResources(this.gbAssignARelay, "gbAssignARelay");
            this.gbAssignARelay.Controls.Add(this.tableLayoutAssignARelayUseRelay);
            this.gbAssignARelay.Name = "gbAssignARelay";
            this.gbAssignARelay.TabStop = false;
            // 
            // tableLayoutAssignARelayUseRelay
            // 
            resources.ApplyResources(this.tableLayoutAssignARelayUseRelay, "tableLayoutAssignARelayUseRelay");
            this.tableLayoutAssignARelayUseRelay.Controls.Add(this.rbAssignARelayDoNotUse, 0, 0);
            this.tableLayoutAssignARelayUseRelay.Controls.Add(this.cmbAssignARelayValue, 0, 1);
            this.tableLayoutAssignARelayUseRelay.Controls.Add(this.rbAssignARelayUseRelay, 0, 1);
            this.tableLayoutAssignARelayUseRelay.Name = "tableLayoutAssignARelayUseRelay";
            // 
            // rbAssignARelayDoNotUse
            // 
            resources.ApplyResources(this.rbAssignARelayDoNotUse, "rbAssignARelayDoNotUse");
            this.rbAssignARelayDoNotUse.Checked = true;
            this.tableLayoutAssignARelayUseRelay.SetColumnSpan(this.rbAssignARelayDoNotUse, 2);
            this.rbAssignARelayDoNotUse.Name = "rbAssignARelayDoNotUse";
            this.rbAssignARelayDoNotUse.TabStop = true;
            this.rbAssignARelayDoNotUse.UseVisualStyleBackColor = true;
            this.rbAssignARelayDoNotUse.Click += new System.EventHandler(this.relayUIChanged_Click);
            // 
            // cmbAssignARelayValue
            // 
            this.cmbAssignARelayValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAssignARelayValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAssignARelayValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAssignARelayValue, "cmbAssignARelayValue");
            this.cmbAssignARelayValue.FormattingEnabled = true;
            this.cmbAssignARelayValue.Name = "cmbAssignARelayValue";
            this.cmbAssignARelayValue.Sorted = true;
            this.cmbAssignARelayValue.SelectedIndexChanged += new System.EventHandler(this.cmbAssignARelayValue_SelectedIndexChanged);
            // 
            // rbAssignARelayUseRelay
            // 
            resources.ApplyResources(this.rbAssignARelayUseRelay, "rbAssignARelayUseRelay");
            this.rbAssignARelayUseRelay.Name = "rbAssignARelayUseRelay";
            this.rbAssignARelayUseRelay.TabStop = true;
            this.rbAssignARelayUseRelay.UseVisualStyleBackColor = true;
            this.rbAssignARelayUseRelay.Click += new System.EventHandler(this.relayUIChanged_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // workerApplyGroupSettings
            // 
            this.workerApplyGroupSettings.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplyGroupSettings_DoWork);
            this.workerApplyGroupSettings.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerApplyGroupSettings_RunWorkerCompleted);
            // 
            // DlgComputerGroupProperties
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.pcProperties);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgComputerGroupProperties";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgComputerGroupProperties_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgComputerGroupProperties_FormClosed);
            this.Load += new System.EventHandler(this.dlgComputerGroupProperties_Load);
            this.Shown += new System.EventHandler(this.dlgComputerGroupProperties_Shown);
            this.pcProperties.ResumeLayout(false);
            this.tcGeneralGroup.ResumeLayout(false);
            this.gbCredentialsGroup.ResumeLayout(false);
            this.gbCredentialsGroup.PerformLayout();
            this.tableLayoutCredentialsGroup.ResumeLayout(false);
            this.tableLayoutCredentialsGroup.PerformLayout();
            this.gbGGGroupDetails.ResumeLayout(false);
            this.gbGGGroupDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneralGroup)).EndInit();
            this.tcGeneralComputer.ResumeLayout(false);
            this.gbCredentials.ResumeLayout(false);
            this.gbCredentials.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbComputerDetails.ResumeLayout(false);
            this.gbComputerDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGeneralComputer)).EndInit();
            this.tcAgentStatusGroup.ResumeLayout(false);
            this.tcAgentStatusGroup.PerformLayout();
            this.tableLayoutGroupAgent4.ResumeLayout(false);
            this.tableLayoutGroupAgent4.PerformLayout();
            this.gbAGG3.ResumeLayout(false);
            this.gbAGG3.PerformLayout();
            this.tableLayoutAgent3.ResumeLayout(false);
            this.tableLayoutAgent3.PerformLayout();
            this.gbAGG2.ResumeLayout(false);
            this.gbAGG2.PerformLayout();
            this.gbAGG1.ResumeLayout(false);
            this.gbAGG1.PerformLayout();
            this.tableLayoutGroupAgent2.ResumeLayout(false);
            this.tableLayoutGroupAgent2.PerformLayout();
            this.tableLayoutGroupAgent1.ResumeLayout(false);
            this.tableLayoutGroupAgent1.PerformLayout();
            this.tcAgentStatusComputer.ResumeLayout(false);
            this.tcAgentStatusComputer.PerformLayout();
            this.gbAuditPolicies.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutComputerAgent2.ResumeLayout(false);
            this.tableLayoutComputerAgent2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutComputerAgent1.ResumeLayout(false);
            this.tableLayoutComputerAgent1.PerformLayout();
            this.tcNetworkDiscovery.ResumeLayout(false);
            this.tcNetworkDiscovery.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tpAttributes.ResumeLayout(false);
            this.tpAttributes.PerformLayout();
            this.tableLayoutAttributes.ResumeLayout(false);
            this.tableLayoutAttributes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttributesTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttributes)).EndInit();
            this.tpRelays.ResumeLayout(false);
            this.tpRelays.PerformLayout();
            this.tableLayoutRelayNote.ResumeLayout(false);
            this.tableLayoutRelayNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRelaysLogo)).EndInit();
            this.gbSetAsARelay.ResumeLayout(false);
            this.gbSetAsARelay.PerformLayout();
            this.tableLayoutSetAsRelayStatus.ResumeLayout(false);
            this.tableLayoutSetAsRelayStatus.PerformLayout();
            this.gbAssignARelay.ResumeLayout(false);
            this.gbAssignARelay.PerformLayout();
            this.tableLayoutAssignARelayUseRelay.ResumeLayout(false);
            this.tableLayoutAssignARelayUseRelay.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
