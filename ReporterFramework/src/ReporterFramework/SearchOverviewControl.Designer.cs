namespace ReporterFramework
{
    partial class SearchOverviewControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchOverviewControl));
            this.lblSearch = new System.Windows.Forms.Label();
            this.lnkAdvanced = new System.Windows.Forms.LinkLabel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cbSearch = new System.Windows.Forms.ComboBox();
            this.ctxtmnuSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblResults = new System.Windows.Forms.Label();
            this.pnlAdvancedBack = new System.Windows.Forms.Panel();
            this.pnlAdvanced = new System.Windows.Forms.Panel();
            this.tbllayAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.fpnlPatching = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMissUpdates = new System.Windows.Forms.CheckBox();
            this.chkInstUpdates = new System.Windows.Forms.CheckBox();
            this.fpnlNetSoft = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCompInfo = new System.Windows.Forms.CheckBox();
            this.chkLoggedOn = new System.Windows.Forms.CheckBox();
            this.chkProcesses = new System.Windows.Forms.CheckBox();
            this.chkSoftware = new System.Windows.Forms.CheckBox();
            this.chkTrustedDomains = new System.Windows.Forms.CheckBox();
            this.chkRemoteTOD = new System.Windows.Forms.CheckBox();
            this.chkHardware = new System.Windows.Forms.CheckBox();
            this.chkSessions = new System.Windows.Forms.CheckBox();
            this.chkPassPol = new System.Windows.Forms.CheckBox();
            this.chkPorts = new System.Windows.Forms.CheckBox();
            this.chkShares = new System.Windows.Forms.CheckBox();
            this.chkSecAudit = new System.Windows.Forms.CheckBox();
            this.chkUsers = new System.Windows.Forms.CheckBox();
            this.chkDrives = new System.Windows.Forms.CheckBox();
            this.chkRegistry = new System.Windows.Forms.CheckBox();
            this.chkGroups = new System.Windows.Forms.CheckBox();
            this.chkServices = new System.Windows.Forms.CheckBox();
            this.chkVirt = new System.Windows.Forms.CheckBox();
            this.chkNetSoft = new System.Windows.Forms.CheckBox();
            this.chkErrors = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbCategory = new System.Windows.Forms.RadioButton();
            this.rbComputer = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.chkHistory = new System.Windows.Forms.CheckBox();
            this.chkVulnerabilities = new System.Windows.Forms.CheckBox();
            this.lblSearchOnly = new System.Windows.Forms.Label();
            this.chkPatching = new System.Windows.Forms.CheckBox();
            this.pnlBorderTop = new System.Windows.Forms.Panel();
            this.pnlReport = new System.Windows.Forms.Panel();
            this.pnlDisplay = new System.Windows.Forms.Panel();
            this.ctxtmnuCategories = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            this.ctxtmnuSearch.SuspendLayout();
            this.pnlAdvancedBack.SuspendLayout();
            this.pnlAdvanced.SuspendLayout();
            this.tbllayAdvanced.SuspendLayout();
            this.fpnlPatching.SuspendLayout();
            this.fpnlNetSoft.SuspendLayout();
            this.pnlReport.SuspendLayout();
            this.ctxtmnuCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.ForeColor = System.Drawing.Color.Maroon;
            this.lblSearch.Name = "lblSearch";
            // 
            // lnkAdvanced
            // 
            resources.ApplyResources(this.lnkAdvanced, "lnkAdvanced");
            this.lnkAdvanced.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnkAdvanced.Name = "lnkAdvanced";
            this.lnkAdvanced.TabStop = true;
            this.lnkAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdvanced_LinkClicked);
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.BackColor = System.Drawing.Color.White;
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.cbSearch);
            this.pnlSearch.Controls.Add(this.lblResults);
            this.pnlSearch.Controls.Add(this.pnlAdvancedBack);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.lnkAdvanced);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbSearch_PreviewKeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = global::ReporterFramework.Properties.Resources.SearchBtn2;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.OnGenerateReport);
            // 
            // cbSearch
            // 
            this.cbSearch.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cbSearch.AutoCompleteCustomSource"),
            resources.GetString("cbSearch.AutoCompleteCustomSource1"),
            resources.GetString("cbSearch.AutoCompleteCustomSource2")});
            this.cbSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbSearch.ContextMenuStrip = this.ctxtmnuSearch;
            this.cbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbSearch.FormattingEnabled = true;
            this.cbSearch.Items.AddRange(new object[] {
            resources.GetString("cbSearch.Items"),
            resources.GetString("cbSearch.Items1"),
            resources.GetString("cbSearch.Items2")});
            resources.ApplyResources(this.cbSearch, "cbSearch");
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbSearch_PreviewKeyDown);
            // 
            // ctxtmnuSearch
            // 
            this.ctxtmnuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearHistoryToolStripMenuItem});
            this.ctxtmnuSearch.Name = "ctxtmnuSearch";
            resources.ApplyResources(this.ctxtmnuSearch, "ctxtmnuSearch");
            // 
            // clearHistoryToolStripMenuItem
            // 
            this.clearHistoryToolStripMenuItem.Name = "clearHistoryToolStripMenuItem";
            resources.ApplyResources(this.clearHistoryToolStripMenuItem, "clearHistoryToolStripMenuItem");
            this.clearHistoryToolStripMenuItem.Click += new System.EventHandler(this.clearHistoryToolStripMenuItem_Click);
            // 
            // lblResults
            // 
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblResults.Name = "lblResults";
            // 
            // pnlAdvancedBack
            // 
            resources.ApplyResources(this.pnlAdvancedBack, "pnlAdvancedBack");
            this.pnlAdvancedBack.BackColor = System.Drawing.Color.Silver;
            this.pnlAdvancedBack.Controls.Add(this.pnlAdvanced);
            this.pnlAdvancedBack.Name = "pnlAdvancedBack";
            // 
            // pnlAdvanced
            // 
            resources.ApplyResources(this.pnlAdvanced, "pnlAdvanced");
            this.pnlAdvanced.BackColor = System.Drawing.Color.White;
            this.pnlAdvanced.Controls.Add(this.tbllayAdvanced);
            this.pnlAdvanced.Name = "pnlAdvanced";
            this.pnlAdvanced.Resize += new System.EventHandler(this.pnlAdvanced_Resize);
            // 
            // tbllayAdvanced
            // 
            resources.ApplyResources(this.tbllayAdvanced, "tbllayAdvanced");
            this.tbllayAdvanced.ContextMenuStrip = this.ctxtmnuCategories;
            this.tbllayAdvanced.Controls.Add(this.fpnlPatching, 2, 6);
            this.tbllayAdvanced.Controls.Add(this.fpnlNetSoft, 2, 8);
            this.tbllayAdvanced.Controls.Add(this.chkNetSoft, 1, 7);
            this.tbllayAdvanced.Controls.Add(this.chkErrors, 1, 9);
            this.tbllayAdvanced.Controls.Add(this.label1, 0, 0);
            this.tbllayAdvanced.Controls.Add(this.rbCategory, 3, 1);
            this.tbllayAdvanced.Controls.Add(this.rbComputer, 3, 2);
            this.tbllayAdvanced.Controls.Add(this.label2, 1, 1);
            this.tbllayAdvanced.Controls.Add(this.chkHistory, 4, 1);
            this.tbllayAdvanced.Controls.Add(this.chkVulnerabilities, 1, 4);
            this.tbllayAdvanced.Controls.Add(this.lblSearchOnly, 1, 3);
            this.tbllayAdvanced.Controls.Add(this.chkPatching, 1, 5);
            this.tbllayAdvanced.Name = "tbllayAdvanced";
            // 
            // fpnlPatching
            // 
            resources.ApplyResources(this.fpnlPatching, "fpnlPatching");
            this.tbllayAdvanced.SetColumnSpan(this.fpnlPatching, 3);
            this.fpnlPatching.Controls.Add(this.chkMissUpdates);
            this.fpnlPatching.Controls.Add(this.chkInstUpdates);
            this.fpnlPatching.Name = "fpnlPatching";
            // 
            // chkMissUpdates
            // 
            this.chkMissUpdates.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkMissUpdates, "chkMissUpdates");
            this.chkMissUpdates.Name = "chkMissUpdates";
            this.chkMissUpdates.UseVisualStyleBackColor = true;
            this.chkMissUpdates.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkInstUpdates
            // 
            this.chkInstUpdates.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkInstUpdates, "chkInstUpdates");
            this.chkInstUpdates.Name = "chkInstUpdates";
            this.chkInstUpdates.UseVisualStyleBackColor = true;
            this.chkInstUpdates.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // fpnlNetSoft
            // 
            resources.ApplyResources(this.fpnlNetSoft, "fpnlNetSoft");
            this.fpnlNetSoft.BackColor = System.Drawing.Color.White;
            this.tbllayAdvanced.SetColumnSpan(this.fpnlNetSoft, 3);
            this.fpnlNetSoft.Controls.Add(this.chkCompInfo);
            this.fpnlNetSoft.Controls.Add(this.chkLoggedOn);
            this.fpnlNetSoft.Controls.Add(this.chkProcesses);
            this.fpnlNetSoft.Controls.Add(this.chkSoftware);
            this.fpnlNetSoft.Controls.Add(this.chkTrustedDomains);
            this.fpnlNetSoft.Controls.Add(this.chkRemoteTOD);
            this.fpnlNetSoft.Controls.Add(this.chkHardware);
            this.fpnlNetSoft.Controls.Add(this.chkSessions);
            this.fpnlNetSoft.Controls.Add(this.chkPassPol);
            this.fpnlNetSoft.Controls.Add(this.chkPorts);
            this.fpnlNetSoft.Controls.Add(this.chkShares);
            this.fpnlNetSoft.Controls.Add(this.chkSecAudit);
            this.fpnlNetSoft.Controls.Add(this.chkUsers);
            this.fpnlNetSoft.Controls.Add(this.chkDrives);
            this.fpnlNetSoft.Controls.Add(this.chkRegistry);
            this.fpnlNetSoft.Controls.Add(this.chkGroups);
            this.fpnlNetSoft.Controls.Add(this.chkServices);
            this.fpnlNetSoft.Controls.Add(this.chkVirt);
            this.fpnlNetSoft.Name = "fpnlNetSoft";
            // 
            // chkCompInfo
            // 
            this.chkCompInfo.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkCompInfo, "chkCompInfo");
            this.chkCompInfo.Name = "chkCompInfo";
            this.chkCompInfo.UseVisualStyleBackColor = true;
            this.chkCompInfo.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkLoggedOn
            // 
            this.chkLoggedOn.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkLoggedOn, "chkLoggedOn");
            this.chkLoggedOn.Name = "chkLoggedOn";
            this.chkLoggedOn.UseVisualStyleBackColor = true;
            this.chkLoggedOn.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkProcesses
            // 
            this.chkProcesses.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkProcesses, "chkProcesses");
            this.chkProcesses.Name = "chkProcesses";
            this.chkProcesses.UseVisualStyleBackColor = true;
            this.chkProcesses.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkSoftware
            // 
            this.chkSoftware.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkSoftware, "chkSoftware");
            this.chkSoftware.Name = "chkSoftware";
            this.chkSoftware.UseVisualStyleBackColor = true;
            this.chkSoftware.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkTrustedDomains
            // 
            this.chkTrustedDomains.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkTrustedDomains, "chkTrustedDomains");
            this.chkTrustedDomains.Name = "chkTrustedDomains";
            this.chkTrustedDomains.UseVisualStyleBackColor = true;
            this.chkTrustedDomains.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkRemoteTOD
            // 
            this.chkRemoteTOD.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkRemoteTOD, "chkRemoteTOD");
            this.chkRemoteTOD.Name = "chkRemoteTOD";
            this.chkRemoteTOD.UseVisualStyleBackColor = true;
            this.chkRemoteTOD.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkHardware
            // 
            this.chkHardware.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkHardware, "chkHardware");
            this.chkHardware.Name = "chkHardware";
            this.chkHardware.UseVisualStyleBackColor = true;
            this.chkHardware.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkSessions
            // 
            this.chkSessions.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkSessions, "chkSessions");
            this.chkSessions.Name = "chkSessions";
            this.chkSessions.UseVisualStyleBackColor = true;
            this.chkSessions.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkPassPol
            // 
            this.chkPassPol.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkPassPol, "chkPassPol");
            this.chkPassPol.Name = "chkPassPol";
            this.chkPassPol.UseVisualStyleBackColor = true;
            this.chkPassPol.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkPorts
            // 
            this.chkPorts.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkPorts, "chkPorts");
            this.chkPorts.Name = "chkPorts";
            this.chkPorts.UseVisualStyleBackColor = true;
            this.chkPorts.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkShares
            // 
            this.chkShares.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkShares, "chkShares");
            this.chkShares.Name = "chkShares";
            this.chkShares.UseVisualStyleBackColor = true;
            this.chkShares.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkSecAudit
            // 
            this.chkSecAudit.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkSecAudit, "chkSecAudit");
            this.chkSecAudit.Name = "chkSecAudit";
            this.chkSecAudit.UseVisualStyleBackColor = true;
            this.chkSecAudit.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkUsers
            // 
            this.chkUsers.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkUsers, "chkUsers");
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.UseVisualStyleBackColor = true;
            this.chkUsers.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkDrives
            // 
            this.chkDrives.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkDrives, "chkDrives");
            this.chkDrives.Name = "chkDrives";
            this.chkDrives.UseVisualStyleBackColor = true;
            this.chkDrives.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkRegistry
            // 
            this.chkRegistry.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkRegistry, "chkRegistry");
            this.chkRegistry.Name = "chkRegistry";
            this.chkRegistry.UseVisualStyleBackColor = true;
            this.chkRegistry.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkGroups
            // 
            this.chkGroups.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkGroups, "chkGroups");
            this.chkGroups.Name = "chkGroups";
            this.chkGroups.UseVisualStyleBackColor = true;
            this.chkGroups.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkServices
            // 
            this.chkServices.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkServices, "chkServices");
            this.chkServices.Name = "chkServices";
            this.chkServices.UseVisualStyleBackColor = true;
            this.chkServices.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkVirt
            // 
            this.chkVirt.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkVirt, "chkVirt");
            this.chkVirt.Name = "chkVirt";
            this.chkVirt.UseVisualStyleBackColor = true;
            this.chkVirt.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkNetSoft
            // 
            this.tbllayAdvanced.SetColumnSpan(this.chkNetSoft, 3);
            this.chkNetSoft.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkNetSoft, "chkNetSoft");
            this.chkNetSoft.Name = "chkNetSoft";
            this.chkNetSoft.UseVisualStyleBackColor = true;
            this.chkNetSoft.CheckStateChanged += new System.EventHandler(this.chkNetSoft_CheckStateChanged);
            // 
            // chkErrors
            // 
            this.tbllayAdvanced.SetColumnSpan(this.chkErrors, 3);
            this.chkErrors.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkErrors, "chkErrors");
            this.chkErrors.Name = "chkErrors";
            this.chkErrors.UseVisualStyleBackColor = true;
            this.chkErrors.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tbllayAdvanced.SetColumnSpan(this.label1, 3);
            this.label1.Name = "label1";
            // 
            // rbCategory
            // 
            resources.ApplyResources(this.rbCategory, "rbCategory");
            this.rbCategory.ContextMenuStrip = this.ctxtmnuCategories;
            this.rbCategory.Name = "rbCategory";
            this.rbCategory.TabStop = true;
            this.rbCategory.UseVisualStyleBackColor = true;
            // 
            // rbComputer
            // 
            resources.ApplyResources(this.rbComputer, "rbComputer");
            this.rbComputer.ContextMenuStrip = this.ctxtmnuCategories;
            this.rbComputer.Name = "rbComputer";
            this.rbComputer.TabStop = true;
            this.rbComputer.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.tbllayAdvanced.SetColumnSpan(this.label2, 2);
            this.label2.ContextMenuStrip = this.ctxtmnuCategories;
            this.label2.Name = "label2";
            // 
            // chkHistory
            // 
            resources.ApplyResources(this.chkHistory, "chkHistory");
            this.chkHistory.Checked = true;
            this.chkHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHistory.ContextMenuStrip = this.ctxtmnuCategories;
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.UseVisualStyleBackColor = true;
            // 
            // chkVulnerabilities
            // 
            this.tbllayAdvanced.SetColumnSpan(this.chkVulnerabilities, 3);
            this.chkVulnerabilities.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkVulnerabilities, "chkVulnerabilities");
            this.chkVulnerabilities.Name = "chkVulnerabilities";
            this.chkVulnerabilities.UseVisualStyleBackColor = true;
            this.chkVulnerabilities.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // lblSearchOnly
            // 
            resources.ApplyResources(this.lblSearchOnly, "lblSearchOnly");
            this.tbllayAdvanced.SetColumnSpan(this.lblSearchOnly, 2);
            this.lblSearchOnly.ContextMenuStrip = this.ctxtmnuCategories;
            this.lblSearchOnly.Name = "lblSearchOnly";
            // 
            // chkPatching
            // 
            this.tbllayAdvanced.SetColumnSpan(this.chkPatching, 3);
            this.chkPatching.ContextMenuStrip = this.ctxtmnuCategories;
            resources.ApplyResources(this.chkPatching, "chkPatching");
            this.chkPatching.Name = "chkPatching";
            this.chkPatching.UseVisualStyleBackColor = true;
            this.chkPatching.CheckStateChanged += new System.EventHandler(this.chkPatching_CheckStateChanged);
            // 
            // pnlBorderTop
            // 
            resources.ApplyResources(this.pnlBorderTop, "pnlBorderTop");
            this.pnlBorderTop.BackColor = System.Drawing.Color.LightBlue;
            this.pnlBorderTop.Name = "pnlBorderTop";
            // 
            // pnlReport
            // 
            this.pnlReport.BackColor = System.Drawing.Color.White;
            this.pnlReport.Controls.Add(this.pnlDisplay);
            this.pnlReport.Controls.Add(this.pnlBorderTop);
            resources.ApplyResources(this.pnlReport, "pnlReport");
            this.pnlReport.Name = "pnlReport";
            // 
            // pnlDisplay
            // 
            resources.ApplyResources(this.pnlDisplay, "pnlDisplay");
            this.pnlDisplay.Name = "pnlDisplay";
            // 
            // ctxtmnuCategories
            // 
            this.ctxtmnuCategories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllToolStripMenuItem,
            this.uncheckAllToolStripMenuItem});
            this.ctxtmnuCategories.Name = "ctxtmnuCategories";
            resources.ApplyResources(this.ctxtmnuCategories, "ctxtmnuCategories");
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            resources.ApplyResources(this.checkAllToolStripMenuItem, "checkAllToolStripMenuItem");
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // uncheckAllToolStripMenuItem
            // 
            this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
            resources.ApplyResources(this.uncheckAllToolStripMenuItem, "uncheckAllToolStripMenuItem");
            this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllToolStripMenuItem_Click);
            // 
            // SearchOverviewControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Moccasin;
            this.Controls.Add(this.pnlReport);
            this.Controls.Add(this.pnlSearch);
            this.Name = "SearchOverviewControl";
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ctxtmnuSearch.ResumeLayout(false);
            this.pnlAdvancedBack.ResumeLayout(false);
            this.pnlAdvanced.ResumeLayout(false);
            this.tbllayAdvanced.ResumeLayout(false);
            this.tbllayAdvanced.PerformLayout();
            this.fpnlPatching.ResumeLayout(false);
            this.fpnlNetSoft.ResumeLayout(false);
            this.pnlReport.ResumeLayout(false);
            this.ctxtmnuCategories.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.LinkLabel lnkAdvanced;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Panel pnlAdvancedBack;
        private System.Windows.Forms.Panel pnlAdvanced;
        private System.Windows.Forms.Panel pnlReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbComputer;
        private System.Windows.Forms.RadioButton rbCategory;
        private System.Windows.Forms.CheckBox chkHistory;
        private System.Windows.Forms.Label lblSearchOnly;
        private System.Windows.Forms.Panel pnlBorderTop;
        public System.Windows.Forms.Panel pnlDisplay;
        private System.Windows.Forms.CheckBox chkVulnerabilities;
        private System.Windows.Forms.CheckBox chkPatching;
        private System.Windows.Forms.CheckBox chkNetSoft;
        private System.Windows.Forms.CheckBox chkErrors;
        private System.Windows.Forms.FlowLayoutPanel fpnlPatching;
        private System.Windows.Forms.CheckBox chkMissUpdates;
        private System.Windows.Forms.CheckBox chkInstUpdates;
        private System.Windows.Forms.FlowLayoutPanel fpnlNetSoft;
        private System.Windows.Forms.CheckBox chkCompInfo;
        private System.Windows.Forms.CheckBox chkLoggedOn;
        private System.Windows.Forms.CheckBox chkProcesses;
        private System.Windows.Forms.CheckBox chkSoftware;
        private System.Windows.Forms.CheckBox chkTrustedDomains;
        private System.Windows.Forms.CheckBox chkRemoteTOD;
        private System.Windows.Forms.CheckBox chkHardware;
        private System.Windows.Forms.CheckBox chkSessions;
        private System.Windows.Forms.CheckBox chkPassPol;
        private System.Windows.Forms.CheckBox chkPorts;
        private System.Windows.Forms.CheckBox chkShares;
        private System.Windows.Forms.CheckBox chkSecAudit;
        private System.Windows.Forms.CheckBox chkUsers;
        private System.Windows.Forms.CheckBox chkDrives;
        private System.Windows.Forms.CheckBox chkRegistry;
        private System.Windows.Forms.CheckBox chkGroups;
        private System.Windows.Forms.CheckBox chkServices;
        private System.Windows.Forms.CheckBox chkVirt;
        private System.Windows.Forms.TableLayoutPanel tbllayAdvanced;
        public System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.ComboBox cbSearch;
        private System.Windows.Forms.ContextMenuStrip ctxtmnuSearch;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxtmnuCategories;
        private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uncheckAllToolStripMenuItem;
    }
}
