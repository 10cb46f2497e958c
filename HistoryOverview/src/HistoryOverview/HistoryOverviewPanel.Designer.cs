namespace HistoryOverview
{
    partial class HistoryOverviewPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryOverviewPanel));
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.pnlAdvanced = new System.Windows.Forms.Panel();
            this.gbCategories = new System.Windows.Forms.GroupBox();
            this.chklbCategories = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cmnuCategories = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemCheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUncheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.stylecCategories = new DevExpress.XtraEditors.StyleController(this.components);
            this.gbGrouping = new System.Windows.Forms.GroupBox();
            this.flpGroupers = new System.Windows.Forms.FlowLayoutPanel();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.rdPredefinedType = new System.Windows.Forms.RadioButton();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.rdCustomType = new System.Windows.Forms.RadioButton();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lnklblSettings = new ManagedCoreUI.AutoLinkLabel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.lblNoResults = new System.Windows.Forms.Label();
            this.pnlTopMargin = new System.Windows.Forms.Panel();
            this.pnlSettings.SuspendLayout();
            this.pnlBorder.SuspendLayout();
            this.pnlAdvanced.SuspendLayout();
            this.gbCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chklbCategories)).BeginInit();
            this.cmnuCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stylecCategories)).BeginInit();
            this.gbGrouping.SuspendLayout();
            this.gbTime.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSettings
            // 
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.pnlSettings.Controls.Add(this.pnlBorder);
            this.pnlSettings.Controls.Add(this.pnlTop);
            this.pnlSettings.Name = "pnlSettings";
            // 
            // pnlBorder
            // 
            resources.ApplyResources(this.pnlBorder, "pnlBorder");
            this.pnlBorder.BackColor = System.Drawing.Color.Silver;
            this.pnlBorder.Controls.Add(this.pnlAdvanced);
            this.pnlBorder.Name = "pnlBorder";
            // 
            // pnlAdvanced
            // 
            resources.ApplyResources(this.pnlAdvanced, "pnlAdvanced");
            this.pnlAdvanced.BackColor = System.Drawing.Color.White;
            this.pnlAdvanced.Controls.Add(this.gbCategories);
            this.pnlAdvanced.Controls.Add(this.gbGrouping);
            this.pnlAdvanced.Controls.Add(this.gbTime);
            this.pnlAdvanced.Controls.Add(this.btnUpdate);
            this.pnlAdvanced.Name = "pnlAdvanced";
            // 
            // gbCategories
            // 
            resources.ApplyResources(this.gbCategories, "gbCategories");
            this.gbCategories.Controls.Add(this.chklbCategories);
            this.gbCategories.Name = "gbCategories";
            this.gbCategories.TabStop = false;
            // 
            // chklbCategories
            // 
            resources.ApplyResources(this.chklbCategories, "chklbCategories");
            this.chklbCategories.ContextMenuStrip = this.cmnuCategories;
            this.chklbCategories.MultiColumn = true;
            this.chklbCategories.Name = "chklbCategories";
            this.chklbCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.chklbCategories.StyleController = this.stylecCategories;
            this.chklbCategories.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chklbCategories_ItemCheck);
            // 
            // cmnuCategories
            // 
            this.cmnuCategories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheckSelected,
            this.mnuItemCheckAll,
            this.mnuItemUncheckSelected,
            this.mnuItemUncheckAll});
            this.cmnuCategories.Name = "cmnuCategories";
            resources.ApplyResources(this.cmnuCategories, "cmnuCategories");
            // 
            // mnuItemCheckSelected
            // 
            this.mnuItemCheckSelected.Name = "mnuItemCheckSelected";
            resources.ApplyResources(this.mnuItemCheckSelected, "mnuItemCheckSelected");
            this.mnuItemCheckSelected.Click += new System.EventHandler(this.mnuItemCheckSelected_Click);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            resources.ApplyResources(this.mnuItemCheckAll, "mnuItemCheckAll");
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUncheckSelected
            // 
            this.mnuItemUncheckSelected.Name = "mnuItemUncheckSelected";
            resources.ApplyResources(this.mnuItemUncheckSelected, "mnuItemUncheckSelected");
            this.mnuItemUncheckSelected.Click += new System.EventHandler(this.mnuItemUncheckSelected_Click);
            // 
            // mnuItemUncheckAll
            // 
            this.mnuItemUncheckAll.Name = "mnuItemUncheckAll";
            resources.ApplyResources(this.mnuItemUncheckAll, "mnuItemUncheckAll");
            this.mnuItemUncheckAll.Click += new System.EventHandler(this.mnuItemUncheckAll_Click);
            // 
            // stylecCategories
            // 
            this.stylecCategories.LookAndFeel.SkinName = "The Asphalt World";
            this.stylecCategories.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // gbGrouping
            // 
            resources.ApplyResources(this.gbGrouping, "gbGrouping");
            this.gbGrouping.Controls.Add(this.flpGroupers);
            this.gbGrouping.Name = "gbGrouping";
            this.gbGrouping.TabStop = false;
            // 
            // flpGroupers
            // 
            resources.ApplyResources(this.flpGroupers, "flpGroupers");
            this.flpGroupers.Name = "flpGroupers";
            // 
            // gbTime
            // 
            resources.ApplyResources(this.gbTime, "gbTime");
            this.gbTime.Controls.Add(this.rdPredefinedType);
            this.gbTime.Controls.Add(this.cmbPeriod);
            this.gbTime.Controls.Add(this.rdCustomType);
            this.gbTime.Controls.Add(this.datePicker);
            this.gbTime.Name = "gbTime";
            this.gbTime.TabStop = false;
            // 
            // rdPredefinedType
            // 
            resources.ApplyResources(this.rdPredefinedType, "rdPredefinedType");
            this.rdPredefinedType.Name = "rdPredefinedType";
            this.rdPredefinedType.TabStop = true;
            this.rdPredefinedType.UseVisualStyleBackColor = true;
            this.rdPredefinedType.CheckedChanged += new System.EventHandler(this.rdPredefinedType_CheckedChanged);
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPeriod, "cmbPeriod");
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // rdCustomType
            // 
            resources.ApplyResources(this.rdCustomType, "rdCustomType");
            this.rdCustomType.Name = "rdCustomType";
            this.rdCustomType.TabStop = true;
            this.rdCustomType.UseVisualStyleBackColor = true;
            this.rdCustomType.CheckedChanged += new System.EventHandler(this.rdCustomType_CheckedChanged);
            // 
            // datePicker
            // 
            resources.ApplyResources(this.datePicker, "datePicker");
            this.datePicker.Name = "datePicker";
            this.datePicker.ValueChanged += new System.EventHandler(this.datePicker_ValueChanged);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDescription);
            this.pnlTop.Controls.Add(this.lnklblSettings);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lnklblSettings
            // 
            resources.ApplyResources(this.lnklblSettings, "lnklblSettings");
            this.lnklblSettings.Name = "lnklblSettings";
            this.lnklblSettings.TabStop = true;
            this.lnklblSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblSettings_LinkClicked);
            // 
            // pnlData
            // 
            resources.ApplyResources(this.pnlData, "pnlData");
            this.pnlData.BackColor = System.Drawing.Color.White;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlData.Name = "pnlData";
            // 
            // lblNoResults
            // 
            resources.ApplyResources(this.lblNoResults, "lblNoResults");
            this.lblNoResults.Name = "lblNoResults";
            // 
            // pnlTopMargin
            // 
            this.pnlTopMargin.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.pnlTopMargin, "pnlTopMargin");
            this.pnlTopMargin.Name = "pnlTopMargin";
            // 
            // HistoryOverviewPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlTopMargin);
            this.Controls.Add(this.lblNoResults);
            this.Name = "HistoryOverviewPanel";
            this.Load += new System.EventHandler(this.HistoryOverviewPanel_Load);
            this.pnlSettings.ResumeLayout(false);
            this.pnlBorder.ResumeLayout(false);
            this.pnlAdvanced.ResumeLayout(false);
            this.gbCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chklbCategories)).EndInit();
            this.cmnuCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stylecCategories)).EndInit();
            this.gbGrouping.ResumeLayout(false);
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Label lblDescription;
        private ManagedCoreUI.AutoLinkLabel lnklblSettings;
        private System.Windows.Forms.Label lblNoResults;
        private System.Windows.Forms.Panel pnlTopMargin;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.Panel pnlAdvanced;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.RadioButton rdCustomType;
        private System.Windows.Forms.ComboBox cmbPeriod;
        private System.Windows.Forms.RadioButton rdPredefinedType;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.GroupBox gbGrouping;
        private System.Windows.Forms.GroupBox gbCategories;
        private DevExpress.XtraEditors.CheckedListBoxControl chklbCategories;
        private System.Windows.Forms.FlowLayoutPanel flpGroupers;
        private System.Windows.Forms.ContextMenuStrip cmnuCategories;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckSelected;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUncheckSelected;
        private DevExpress.XtraEditors.StyleController stylecCategories;
    }
}
