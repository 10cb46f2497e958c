namespace manageagents
{
    partial class dlgTargetRuleProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTargetRuleProperties));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tcRuleProperties = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbRuleType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbExceptRuleType = new System.Windows.Forms.ComboBox();
            this.tcTargetOptions = new manageagents.TabControlEx();
            this.tpSingleComputer = new System.Windows.Forms.TabPage();
            this.gbComputerName = new System.Windows.Forms.GroupBox();
            this.btnExportComputers = new System.Windows.Forms.Button();
            this.btnImportComputers = new System.Windows.Forms.Button();
            this.btnSelectComputers = new System.Windows.Forms.Button();
            this.btnRemoveComputers = new System.Windows.Forms.Button();
            this.btnAddComputer = new System.Windows.Forms.Button();
            this.lstbCompuerNames = new System.Windows.Forms.ListBox();
            this.edComputerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpIPAddress = new System.Windows.Forms.TabPage();
            this.gbIPAddress = new System.Windows.Forms.GroupBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.edAnotherComputerIPAddress = new System.Windows.Forms.TextBox();
            this.rbScanAnotherComputerIPAddress = new System.Windows.Forms.RadioButton();
            this.rbScanThisComputerIPAddress = new System.Windows.Forms.RadioButton();
            this.tpComputersFile = new System.Windows.Forms.TabPage();
            this.gbComputersFile = new System.Windows.Forms.GroupBox();
            this.btnComputersFile = new System.Windows.Forms.Button();
            this.edComputersFile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tpIPRange = new System.Windows.Forms.TabPage();
            this.gbIPRange = new System.Windows.Forms.GroupBox();
            this.edCIDR = new System.Windows.Forms.TextBox();
            this.edTo = new System.Windows.Forms.TextBox();
            this.edFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.rbCIDRSubnet = new System.Windows.Forms.RadioButton();
            this.rbIPRange = new System.Windows.Forms.RadioButton();
            this.tpDomains = new System.Windows.Forms.TabPage();
            this.gbDomainList = new System.Windows.Forms.GroupBox();
            this.lvDomains = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tpOrganizationUnits = new System.Windows.Forms.TabPage();
            this.gbOrganizationUnits = new System.Windows.Forms.GroupBox();
            this.lstbOrganizationUnits = new System.Windows.Forms.ListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnSelectOU = new System.Windows.Forms.Button();
            this.btnRemoveOU = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tcRuleProperties.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tcTargetOptions.SuspendLayout();
            this.tpSingleComputer.SuspendLayout();
            this.gbComputerName.SuspendLayout();
            this.tpIPAddress.SuspendLayout();
            this.gbIPAddress.SuspendLayout();
            this.tpComputersFile.SuspendLayout();
            this.gbComputersFile.SuspendLayout();
            this.tpIPRange.SuspendLayout();
            this.gbIPRange.SuspendLayout();
            this.tpDomains.SuspendLayout();
            this.gbDomainList.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tpOrganizationUnits.SuspendLayout();
            this.gbOrganizationUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tcRuleProperties
            // 
            resources.ApplyResources(this.tcRuleProperties, "tcRuleProperties");
            this.tcRuleProperties.Controls.Add(this.tpGeneral);
            this.tcRuleProperties.Name = "tcRuleProperties";
            this.tcRuleProperties.SelectedIndex = 0;
            this.tcRuleProperties.TabStop = false;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.panel1);
            this.tpGeneral.Controls.Add(this.tcTargetOptions);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.lblDescription);
            this.tpGeneral.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbRuleType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbExceptRuleType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cbRuleType
            // 
            resources.ApplyResources(this.cbRuleType, "cbRuleType");
            this.cbRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRuleType.FormattingEnabled = true;
            this.cbRuleType.Items.AddRange(new object[] {
            resources.GetString("cbRuleType.Items"),
            resources.GetString("cbRuleType.Items1"),
            resources.GetString("cbRuleType.Items2")});
            this.cbRuleType.Name = "cbRuleType";
            this.cbRuleType.SelectedIndexChanged += new System.EventHandler(this.cbRuleType_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cbExceptRuleType
            // 
            resources.ApplyResources(this.cbExceptRuleType, "cbExceptRuleType");
            this.cbExceptRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExceptRuleType.FormattingEnabled = true;
            this.cbExceptRuleType.Items.AddRange(new object[] {
            resources.GetString("cbExceptRuleType.Items"),
            resources.GetString("cbExceptRuleType.Items1"),
            resources.GetString("cbExceptRuleType.Items2")});
            this.cbExceptRuleType.Name = "cbExceptRuleType";
            this.cbExceptRuleType.SelectedIndexChanged += new System.EventHandler(this.cbExceptRuleType_SelectedIndexChanged);
            // 
            // tcTargetOptions
            // 
            resources.ApplyResources(this.tcTargetOptions, "tcTargetOptions");
            this.tcTargetOptions.Controls.Add(this.tpSingleComputer);
            this.tcTargetOptions.Controls.Add(this.tpIPAddress);
            this.tcTargetOptions.Controls.Add(this.tpComputersFile);
            this.tcTargetOptions.Controls.Add(this.tpIPRange);
            this.tcTargetOptions.Controls.Add(this.tpDomains);
            this.tcTargetOptions.Controls.Add(this.tpOrganizationUnits);
            this.tcTargetOptions.Name = "tcTargetOptions";
            this.tcTargetOptions.SelectedIndex = 0;
            this.tcTargetOptions.ShowTabHeaders = false;
            this.tcTargetOptions.TabStop = false;
            // 
            // tpSingleComputer
            // 
            this.tpSingleComputer.Controls.Add(this.gbComputerName);
            resources.ApplyResources(this.tpSingleComputer, "tpSingleComputer");
            this.tpSingleComputer.Name = "tpSingleComputer";
            this.tpSingleComputer.UseVisualStyleBackColor = true;
            // 
            // gbComputerName
            // 
            resources.ApplyResources(this.gbComputerName, "gbComputerName");
            this.gbComputerName.Controls.Add(this.btnExportComputers);
            this.gbComputerName.Controls.Add(this.btnImportComputers);
            this.gbComputerName.Controls.Add(this.btnSelectComputers);
            this.gbComputerName.Controls.Add(this.btnRemoveComputers);
            this.gbComputerName.Controls.Add(this.btnAddComputer);
            this.gbComputerName.Controls.Add(this.lstbCompuerNames);
            this.gbComputerName.Controls.Add(this.edComputerName);
            this.gbComputerName.Controls.Add(this.label1);
            this.gbComputerName.Name = "gbComputerName";
            this.gbComputerName.TabStop = false;
            // 
            // btnExportComputers
            // 
            resources.ApplyResources(this.btnExportComputers, "btnExportComputers");
            this.btnExportComputers.Name = "btnExportComputers";
            this.btnExportComputers.UseVisualStyleBackColor = true;
            this.btnExportComputers.Click += new System.EventHandler(this.btnExportComputers_Click);
            // 
            // btnImportComputers
            // 
            resources.ApplyResources(this.btnImportComputers, "btnImportComputers");
            this.btnImportComputers.Name = "btnImportComputers";
            this.btnImportComputers.UseVisualStyleBackColor = true;
            this.btnImportComputers.Click += new System.EventHandler(this.btnImportComputers_Click);
            // 
            // btnSelectComputers
            // 
            resources.ApplyResources(this.btnSelectComputers, "btnSelectComputers");
            this.btnSelectComputers.Name = "btnSelectComputers";
            this.btnSelectComputers.UseVisualStyleBackColor = true;
            this.btnSelectComputers.Click += new System.EventHandler(this.btnSelectComputers_Click);
            // 
            // btnRemoveComputers
            // 
            resources.ApplyResources(this.btnRemoveComputers, "btnRemoveComputers");
            this.btnRemoveComputers.Name = "btnRemoveComputers";
            this.btnRemoveComputers.UseVisualStyleBackColor = true;
            this.btnRemoveComputers.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddComputer
            // 
            this.btnAddComputer.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnAddComputer, "btnAddComputer");
            this.btnAddComputer.Name = "btnAddComputer";
            this.btnAddComputer.UseVisualStyleBackColor = true;
            this.btnAddComputer.Click += new System.EventHandler(this.btnAddComputer_Click);
            // 
            // lstbCompuerNames
            // 
            resources.ApplyResources(this.lstbCompuerNames, "lstbCompuerNames");
            this.lstbCompuerNames.FormattingEnabled = true;
            this.lstbCompuerNames.Name = "lstbCompuerNames";
            this.lstbCompuerNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstbCompuerNames.SelectedIndexChanged += new System.EventHandler(this.lstbCompuerNames_SelectedIndexChanged);
            // 
            // edComputerName
            // 
            resources.ApplyResources(this.edComputerName, "edComputerName");
            this.edComputerName.Name = "edComputerName";
            this.edComputerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edComputerName_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tpIPAddress
            // 
            this.tpIPAddress.Controls.Add(this.gbIPAddress);
            resources.ApplyResources(this.tpIPAddress, "tpIPAddress");
            this.tpIPAddress.Name = "tpIPAddress";
            this.tpIPAddress.UseVisualStyleBackColor = true;
            // 
            // gbIPAddress
            // 
            resources.ApplyResources(this.gbIPAddress, "gbIPAddress");
            this.gbIPAddress.Controls.Add(this.lblIPAddress);
            this.gbIPAddress.Controls.Add(this.edAnotherComputerIPAddress);
            this.gbIPAddress.Controls.Add(this.rbScanAnotherComputerIPAddress);
            this.gbIPAddress.Controls.Add(this.rbScanThisComputerIPAddress);
            this.gbIPAddress.Name = "gbIPAddress";
            this.gbIPAddress.TabStop = false;
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // edAnotherComputerIPAddress
            // 
            resources.ApplyResources(this.edAnotherComputerIPAddress, "edAnotherComputerIPAddress");
            this.edAnotherComputerIPAddress.Name = "edAnotherComputerIPAddress";
            // 
            // rbScanAnotherComputerIPAddress
            // 
            resources.ApplyResources(this.rbScanAnotherComputerIPAddress, "rbScanAnotherComputerIPAddress");
            this.rbScanAnotherComputerIPAddress.Name = "rbScanAnotherComputerIPAddress";
            this.rbScanAnotherComputerIPAddress.UseVisualStyleBackColor = true;
            this.rbScanAnotherComputerIPAddress.CheckedChanged += new System.EventHandler(this.rbScanAnotherComputerIPAddress_CheckedChanged);
            // 
            // rbScanThisComputerIPAddress
            // 
            resources.ApplyResources(this.rbScanThisComputerIPAddress, "rbScanThisComputerIPAddress");
            this.rbScanThisComputerIPAddress.Checked = true;
            this.rbScanThisComputerIPAddress.Name = "rbScanThisComputerIPAddress";
            this.rbScanThisComputerIPAddress.TabStop = true;
            this.rbScanThisComputerIPAddress.UseVisualStyleBackColor = true;
            // 
            // tpComputersFile
            // 
            this.tpComputersFile.Controls.Add(this.gbComputersFile);
            resources.ApplyResources(this.tpComputersFile, "tpComputersFile");
            this.tpComputersFile.Name = "tpComputersFile";
            this.tpComputersFile.UseVisualStyleBackColor = true;
            // 
            // gbComputersFile
            // 
            resources.ApplyResources(this.gbComputersFile, "gbComputersFile");
            this.gbComputersFile.Controls.Add(this.btnComputersFile);
            this.gbComputersFile.Controls.Add(this.edComputersFile);
            this.gbComputersFile.Controls.Add(this.label4);
            this.gbComputersFile.Name = "gbComputersFile";
            this.gbComputersFile.TabStop = false;
            // 
            // btnComputersFile
            // 
            resources.ApplyResources(this.btnComputersFile, "btnComputersFile");
            this.btnComputersFile.Name = "btnComputersFile";
            this.btnComputersFile.UseVisualStyleBackColor = true;
            this.btnComputersFile.Click += new System.EventHandler(this.btnComputersFile_Click);
            // 
            // edComputersFile
            // 
            resources.ApplyResources(this.edComputersFile, "edComputersFile");
            this.edComputersFile.Name = "edComputersFile";
            this.edComputersFile.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tpIPRange
            // 
            this.tpIPRange.Controls.Add(this.gbIPRange);
            resources.ApplyResources(this.tpIPRange, "tpIPRange");
            this.tpIPRange.Name = "tpIPRange";
            this.tpIPRange.UseVisualStyleBackColor = true;
            // 
            // gbIPRange
            // 
            resources.ApplyResources(this.gbIPRange, "gbIPRange");
            this.gbIPRange.Controls.Add(this.edCIDR);
            this.gbIPRange.Controls.Add(this.edTo);
            this.gbIPRange.Controls.Add(this.edFrom);
            this.gbIPRange.Controls.Add(this.lblTo);
            this.gbIPRange.Controls.Add(this.lblFrom);
            this.gbIPRange.Controls.Add(this.rbCIDRSubnet);
            this.gbIPRange.Controls.Add(this.rbIPRange);
            this.gbIPRange.Name = "gbIPRange";
            this.gbIPRange.TabStop = false;
            // 
            // edCIDR
            // 
            resources.ApplyResources(this.edCIDR, "edCIDR");
            this.edCIDR.Name = "edCIDR";
            // 
            // edTo
            // 
            resources.ApplyResources(this.edTo, "edTo");
            this.edTo.Name = "edTo";
            // 
            // edFrom
            // 
            resources.ApplyResources(this.edFrom, "edFrom");
            this.edFrom.Name = "edFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // rbCIDRSubnet
            // 
            resources.ApplyResources(this.rbCIDRSubnet, "rbCIDRSubnet");
            this.rbCIDRSubnet.Name = "rbCIDRSubnet";
            this.rbCIDRSubnet.UseVisualStyleBackColor = true;
            // 
            // rbIPRange
            // 
            resources.ApplyResources(this.rbIPRange, "rbIPRange");
            this.rbIPRange.Checked = true;
            this.rbIPRange.Name = "rbIPRange";
            this.rbIPRange.TabStop = true;
            this.rbIPRange.UseVisualStyleBackColor = true;
            this.rbIPRange.CheckedChanged += new System.EventHandler(this.rbIPRange_CheckedChanged);
            // 
            // tpDomains
            // 
            this.tpDomains.Controls.Add(this.gbDomainList);
            resources.ApplyResources(this.tpDomains, "tpDomains");
            this.tpDomains.Name = "tpDomains";
            this.tpDomains.UseVisualStyleBackColor = true;
            // 
            // gbDomainList
            // 
            resources.ApplyResources(this.gbDomainList, "gbDomainList");
            this.gbDomainList.Controls.Add(this.lvDomains);
            this.gbDomainList.Name = "gbDomainList";
            this.gbDomainList.TabStop = false;
            // 
            // lvDomains
            // 
            resources.ApplyResources(this.lvDomains, "lvDomains");
            this.lvDomains.CheckBoxes = true;
            this.lvDomains.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvDomains.ContextMenuStrip = this.contextMenuStrip1;
            this.lvDomains.Name = "lvDomains";
            this.lvDomains.SmallImageList = this.imageList1;
            this.lvDomains.UseCompatibleStateImageBehavior = false;
            this.lvDomains.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "network.png");
            // 
            // tpOrganizationUnits
            // 
            this.tpOrganizationUnits.Controls.Add(this.gbOrganizationUnits);
            resources.ApplyResources(this.tpOrganizationUnits, "tpOrganizationUnits");
            this.tpOrganizationUnits.Name = "tpOrganizationUnits";
            this.tpOrganizationUnits.UseVisualStyleBackColor = true;
            // 
            // gbOrganizationUnits
            // 
            resources.ApplyResources(this.gbOrganizationUnits, "gbOrganizationUnits");
            this.gbOrganizationUnits.Controls.Add(this.lstbOrganizationUnits);
            this.gbOrganizationUnits.Controls.Add(this.btnSelectOU);
            this.gbOrganizationUnits.Controls.Add(this.btnRemoveOU);
            this.gbOrganizationUnits.Name = "gbOrganizationUnits";
            this.gbOrganizationUnits.TabStop = false;
            // 
            // lstbOrganizationUnits
            // 
            resources.ApplyResources(this.lstbOrganizationUnits, "lstbOrganizationUnits");
            this.lstbOrganizationUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lstbOrganizationUnits.Name = "lstbOrganizationUnits";
            this.lstbOrganizationUnits.UseCompatibleStateImageBehavior = false;
            this.lstbOrganizationUnits.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // btnSelectOU
            // 
            resources.ApplyResources(this.btnSelectOU, "btnSelectOU");
            this.btnSelectOU.Name = "btnSelectOU";
            this.btnSelectOU.UseVisualStyleBackColor = true;
            this.btnSelectOU.Click += new System.EventHandler(this.btnSelectOU_Click);
            // 
            // btnRemoveOU
            // 
            resources.ApplyResources(this.btnRemoveOU, "btnRemoveOU");
            this.btnRemoveOU.Name = "btnRemoveOU";
            this.btnRemoveOU.UseVisualStyleBackColor = true;
            this.btnRemoveOU.Click += new System.EventHandler(this.btnRemoveOU_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // dlgTargetRuleProperties
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tcRuleProperties);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTargetRuleProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.dlgTargetRuleProperties_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTargetRuleProperties_FormClosing);
            this.tcRuleProperties.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tcTargetOptions.ResumeLayout(false);
            this.tpSingleComputer.ResumeLayout(false);
            this.gbComputerName.ResumeLayout(false);
            this.gbComputerName.PerformLayout();
            this.tpIPAddress.ResumeLayout(false);
            this.gbIPAddress.ResumeLayout(false);
            this.gbIPAddress.PerformLayout();
            this.tpComputersFile.ResumeLayout(false);
            this.gbComputersFile.ResumeLayout(false);
            this.gbComputersFile.PerformLayout();
            this.tpIPRange.ResumeLayout(false);
            this.gbIPRange.ResumeLayout(false);
            this.gbIPRange.PerformLayout();
            this.tpDomains.ResumeLayout(false);
            this.gbDomainList.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tpOrganizationUnits.ResumeLayout(false);
            this.gbOrganizationUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tcRuleProperties;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cbRuleType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private TabControlEx tcTargetOptions;
        private System.Windows.Forms.TabPage tpSingleComputer;
        private System.Windows.Forms.TabPage tpIPAddress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbIPAddress;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox edAnotherComputerIPAddress;
        private System.Windows.Forms.RadioButton rbScanAnotherComputerIPAddress;
        private System.Windows.Forms.RadioButton rbScanThisComputerIPAddress;
        private System.Windows.Forms.TabPage tpComputersFile;
        private System.Windows.Forms.GroupBox gbComputersFile;
        private System.Windows.Forms.TextBox edComputersFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnComputersFile;
        private System.Windows.Forms.TabPage tpIPRange;
        private System.Windows.Forms.GroupBox gbIPRange;
        private System.Windows.Forms.RadioButton rbCIDRSubnet;
        private System.Windows.Forms.RadioButton rbIPRange;
        private System.Windows.Forms.TextBox edTo;
        private System.Windows.Forms.TextBox edFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox edCIDR;
        private System.Windows.Forms.TabPage tpDomains;
        private System.Windows.Forms.GroupBox gbDomainList;
        private System.Windows.Forms.ListView lvDomains;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ComboBox cbExceptRuleType;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox gbComputerName;
        private System.Windows.Forms.TextBox edComputerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstbCompuerNames;
        private System.Windows.Forms.Button btnExportComputers;
        private System.Windows.Forms.Button btnImportComputers;
        private System.Windows.Forms.Button btnSelectComputers;
        private System.Windows.Forms.Button btnRemoveComputers;
        private System.Windows.Forms.Button btnAddComputer;
        private System.Windows.Forms.TabPage tpOrganizationUnits;
        private System.Windows.Forms.GroupBox gbOrganizationUnits;
        private System.Windows.Forms.Button btnSelectOU;
        private System.Windows.Forms.Button btnRemoveOU;
        private System.Windows.Forms.ListView lstbOrganizationUnits;
        private System.Windows.Forms.ColumnHeader columnHeader2;

    }
}
