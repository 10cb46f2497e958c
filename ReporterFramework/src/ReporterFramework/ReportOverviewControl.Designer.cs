namespace ReporterFramework
{
    partial class ReportOverviewControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOverviewControl));
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblReportDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.lnkDiscardChanges = new System.Windows.Forms.LinkLabel();
            this.pnlSections = new System.Windows.Forms.Panel();
            this.pnlRepItems = new System.Windows.Forms.Panel();
            this.pnlRILst = new System.Windows.Forms.Panel();
            this.cmReportItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiRICheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiRIUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDescr = new System.Windows.Forms.Label();
            this.pnlHint = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            this.pbHint = new System.Windows.Forms.PictureBox();
            this.pnlFilters = new System.Windows.Forms.Panel();
            this.pnlRepFiltersLst = new System.Windows.Forms.Panel();
            this.cmFilters = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiFILCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiFILUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFiltersInfo = new System.Windows.Forms.Label();
            this.pnlGrouping = new System.Windows.Forms.Panel();
            this.pnlSorting = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSortDirection = new System.Windows.Forms.ComboBox();
            this.cmbSortField = new System.Windows.Forms.ComboBox();
            this.lblSorting1 = new System.Windows.Forms.Label();
            this.pnlGrouping2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGroup2Direction = new System.Windows.Forms.ComboBox();
            this.cmbGroupField2 = new System.Windows.Forms.ComboBox();
            this.lblGrouping2 = new System.Windows.Forms.Label();
            this.pnlGrouping1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGroup1Direction = new System.Windows.Forms.ComboBox();
            this.cmbGroupField1 = new System.Windows.Forms.ComboBox();
            this.lblGrouping1 = new System.Windows.Forms.Label();
            this.tblLayoutSections = new System.Windows.Forms.TableLayoutPanel();
            this.btnReportItems = new System.Windows.Forms.Button();
            this.pnlVertBorder1 = new System.Windows.Forms.Panel();
            this.pbClearFilters = new System.Windows.Forms.PictureBox();
            this.btnFilters = new System.Windows.Forms.Button();
            this.pnlVertBorder2 = new System.Windows.Forms.Panel();
            this.btnGrouping = new System.Windows.Forms.Button();
            this.tblLayoutSave = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.lnkCustomizeRep = new System.Windows.Forms.LinkLabel();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.pnlDetailItems = new System.Windows.Forms.Panel();
            this.lblUse = new System.Windows.Forms.Label();
            this.pnlSampleReport = new System.Windows.Forms.Panel();
            this.picbSample = new System.Windows.Forms.PictureBox();
            this.lblSampleRep = new System.Windows.Forms.Label();
            this.pnlScroll = new System.Windows.Forms.Panel();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlDescription.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlBorder.SuspendLayout();
            this.pnlSections.SuspendLayout();
            this.pnlRepItems.SuspendLayout();
            this.cmReportItems.SuspendLayout();
            this.pnlHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHint)).BeginInit();
            this.pnlFilters.SuspendLayout();
            this.cmFilters.SuspendLayout();
            this.pnlGrouping.SuspendLayout();
            this.pnlSorting.SuspendLayout();
            this.pnlGrouping2.SuspendLayout();
            this.pnlGrouping1.SuspendLayout();
            this.tblLayoutSections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClearFilters)).BeginInit();
            this.tblLayoutSave.SuspendLayout();
            this.pnlDetailItems.SuspendLayout();
            this.pnlSampleReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbSample)).BeginInit();
            this.pnlScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDescription
            // 
            this.pnlDescription.BackColor = System.Drawing.Color.White;
            this.pnlDescription.Controls.Add(this.lblReportDescription);
            this.pnlDescription.Controls.Add(this.lblName);
            resources.ApplyResources(this.pnlDescription, "pnlDescription");
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // lblReportDescription
            // 
            resources.ApplyResources(this.lblReportDescription, "lblReportDescription");
            this.lblReportDescription.Name = "lblReportDescription";
            this.lblReportDescription.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.ForeColor = System.Drawing.Color.Maroon;
            this.lblName.Name = "lblName";
            this.lblName.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.White;
            this.pnlSettings.Controls.Add(this.pnlBorder);
            this.pnlSettings.Controls.Add(this.lnkCustomizeRep);
            this.pnlSettings.Controls.Add(this.btnGenerate);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // pnlBorder
            // 
            resources.ApplyResources(this.pnlBorder, "pnlBorder");
            this.pnlBorder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.lnkDiscardChanges);
            this.pnlBorder.Controls.Add(this.pnlSections);
            this.pnlBorder.Controls.Add(this.tblLayoutSections);
            this.pnlBorder.Controls.Add(this.tblLayoutSave);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Resize += new System.EventHandler(this.pnlBorder_Resize);
            // 
            // lnkDiscardChanges
            // 
            resources.ApplyResources(this.lnkDiscardChanges, "lnkDiscardChanges");
            this.lnkDiscardChanges.BackColor = System.Drawing.Color.White;
            this.lnkDiscardChanges.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDiscardChanges.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnkDiscardChanges.Name = "lnkDiscardChanges";
            this.lnkDiscardChanges.TabStop = true;
            this.lnkDiscardChanges.Click += new System.EventHandler(this.lnkDiscardChanges_Click);
            // 
            // pnlSections
            // 
            resources.ApplyResources(this.pnlSections, "pnlSections");
            this.pnlSections.BackColor = System.Drawing.Color.White;
            this.pnlSections.Controls.Add(this.pnlRepItems);
            this.pnlSections.Controls.Add(this.pnlFilters);
            this.pnlSections.Controls.Add(this.pnlGrouping);
            this.pnlSections.Name = "pnlSections";
            // 
            // pnlRepItems
            // 
            this.pnlRepItems.BackColor = System.Drawing.Color.White;
            this.pnlRepItems.Controls.Add(this.pnlRILst);
            this.pnlRepItems.Controls.Add(this.lblDescr);
            this.pnlRepItems.Controls.Add(this.pnlHint);
            resources.ApplyResources(this.pnlRepItems, "pnlRepItems");
            this.pnlRepItems.Name = "pnlRepItems";
            // 
            // pnlRILst
            // 
            this.pnlRILst.ContextMenuStrip = this.cmReportItems;
            resources.ApplyResources(this.pnlRILst, "pnlRILst");
            this.pnlRILst.Name = "pnlRILst";
            // 
            // cmReportItems
            // 
            this.cmReportItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiRICheckAll,
            this.cmiRIUncheckAll});
            this.cmReportItems.Name = "ctxtmnuReportItems";
            resources.ApplyResources(this.cmReportItems, "cmReportItems");
            // 
            // cmiRICheckAll
            // 
            this.cmiRICheckAll.Name = "cmiRICheckAll";
            resources.ApplyResources(this.cmiRICheckAll, "cmiRICheckAll");
            this.cmiRICheckAll.Click += new System.EventHandler(this.cmiRICheckAll_Click);
            // 
            // cmiRIUncheckAll
            // 
            this.cmiRIUncheckAll.Name = "cmiRIUncheckAll";
            resources.ApplyResources(this.cmiRIUncheckAll, "cmiRIUncheckAll");
            this.cmiRIUncheckAll.Click += new System.EventHandler(this.cmiRIUncheckAll_Click);
            // 
            // lblDescr
            // 
            this.lblDescr.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDescr, "lblDescr");
            this.lblDescr.Name = "lblDescr";
            // 
            // pnlHint
            // 
            this.pnlHint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHint.Controls.Add(this.lblHint);
            this.pnlHint.Controls.Add(this.pbHint);
            resources.ApplyResources(this.pnlHint, "pnlHint");
            this.pnlHint.Name = "pnlHint";
            // 
            // lblHint
            // 
            this.lblHint.AutoEllipsis = true;
            resources.ApplyResources(this.lblHint, "lblHint");
            this.lblHint.Name = "lblHint";
            // 
            // pbHint
            // 
            resources.ApplyResources(this.pbHint, "pbHint");
            this.pbHint.Image = global::ReporterFramework.Properties.Resources._01_GeneralInfo_16x16_32;
            this.pbHint.Name = "pbHint";
            this.pbHint.TabStop = false;
            // 
            // pnlFilters
            // 
            resources.ApplyResources(this.pnlFilters, "pnlFilters");
            this.pnlFilters.Controls.Add(this.pnlRepFiltersLst);
            this.pnlFilters.Controls.Add(this.lblFiltersInfo);
            this.pnlFilters.Name = "pnlFilters";
            // 
            // pnlRepFiltersLst
            // 
            this.pnlRepFiltersLst.BackColor = System.Drawing.Color.White;
            this.pnlRepFiltersLst.ContextMenuStrip = this.cmFilters;
            resources.ApplyResources(this.pnlRepFiltersLst, "pnlRepFiltersLst");
            this.pnlRepFiltersLst.Name = "pnlRepFiltersLst";
            // 
            // cmFilters
            // 
            this.cmFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiFILCheckAll,
            this.cmiFILUncheckAll});
            this.cmFilters.Name = "ctxtmnuReportItems";
            resources.ApplyResources(this.cmFilters, "cmFilters");
            // 
            // cmiFILCheckAll
            // 
            this.cmiFILCheckAll.Name = "cmiFILCheckAll";
            resources.ApplyResources(this.cmiFILCheckAll, "cmiFILCheckAll");
            this.cmiFILCheckAll.Click += new System.EventHandler(this.cmiFILCheckAll_Click);
            // 
            // cmiFILUncheckAll
            // 
            this.cmiFILUncheckAll.Name = "cmiFILUncheckAll";
            resources.ApplyResources(this.cmiFILUncheckAll, "cmiFILUncheckAll");
            this.cmiFILUncheckAll.Click += new System.EventHandler(this.cmiFILUncheckAll_Click);
            // 
            // lblFiltersInfo
            // 
            resources.ApplyResources(this.lblFiltersInfo, "lblFiltersInfo");
            this.lblFiltersInfo.Name = "lblFiltersInfo";
            // 
            // pnlGrouping
            // 
            this.pnlGrouping.Controls.Add(this.pnlSorting);
            this.pnlGrouping.Controls.Add(this.lblSorting1);
            this.pnlGrouping.Controls.Add(this.pnlGrouping2);
            this.pnlGrouping.Controls.Add(this.lblGrouping2);
            this.pnlGrouping.Controls.Add(this.pnlGrouping1);
            this.pnlGrouping.Controls.Add(this.lblGrouping1);
            resources.ApplyResources(this.pnlGrouping, "pnlGrouping");
            this.pnlGrouping.Name = "pnlGrouping";
            // 
            // pnlSorting
            // 
            this.pnlSorting.Controls.Add(this.label7);
            this.pnlSorting.Controls.Add(this.label8);
            this.pnlSorting.Controls.Add(this.cmbSortDirection);
            this.pnlSorting.Controls.Add(this.cmbSortField);
            resources.ApplyResources(this.pnlSorting, "pnlSorting");
            this.pnlSorting.Name = "pnlSorting";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbSortDirection
            // 
            this.cmbSortDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortDirection.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSortDirection, "cmbSortDirection");
            this.cmbSortDirection.Name = "cmbSortDirection";
            // 
            // cmbSortField
            // 
            this.cmbSortField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortField.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSortField, "cmbSortField");
            this.cmbSortField.Name = "cmbSortField";
            // 
            // lblSorting1
            // 
            resources.ApplyResources(this.lblSorting1, "lblSorting1");
            this.lblSorting1.Name = "lblSorting1";
            // 
            // pnlGrouping2
            // 
            this.pnlGrouping2.Controls.Add(this.label4);
            this.pnlGrouping2.Controls.Add(this.label6);
            this.pnlGrouping2.Controls.Add(this.cmbGroup2Direction);
            this.pnlGrouping2.Controls.Add(this.cmbGroupField2);
            resources.ApplyResources(this.pnlGrouping2, "pnlGrouping2");
            this.pnlGrouping2.Name = "pnlGrouping2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbGroup2Direction
            // 
            this.cmbGroup2Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup2Direction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGroup2Direction, "cmbGroup2Direction");
            this.cmbGroup2Direction.Name = "cmbGroup2Direction";
            // 
            // cmbGroupField2
            // 
            this.cmbGroupField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupField2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGroupField2, "cmbGroupField2");
            this.cmbGroupField2.Name = "cmbGroupField2";
            // 
            // lblGrouping2
            // 
            resources.ApplyResources(this.lblGrouping2, "lblGrouping2");
            this.lblGrouping2.Name = "lblGrouping2";
            // 
            // pnlGrouping1
            // 
            this.pnlGrouping1.Controls.Add(this.label3);
            this.pnlGrouping1.Controls.Add(this.label1);
            this.pnlGrouping1.Controls.Add(this.cmbGroup1Direction);
            this.pnlGrouping1.Controls.Add(this.cmbGroupField1);
            resources.ApplyResources(this.pnlGrouping1, "pnlGrouping1");
            this.pnlGrouping1.Name = "pnlGrouping1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbGroup1Direction
            // 
            this.cmbGroup1Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup1Direction.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGroup1Direction, "cmbGroup1Direction");
            this.cmbGroup1Direction.Name = "cmbGroup1Direction";
            // 
            // cmbGroupField1
            // 
            this.cmbGroupField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupField1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGroupField1, "cmbGroupField1");
            this.cmbGroupField1.Name = "cmbGroupField1";
            // 
            // lblGrouping1
            // 
            resources.ApplyResources(this.lblGrouping1, "lblGrouping1");
            this.lblGrouping1.Name = "lblGrouping1";
            // 
            // tblLayoutSections
            // 
            this.tblLayoutSections.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tblLayoutSections, "tblLayoutSections");
            this.tblLayoutSections.Controls.Add(this.btnReportItems, 1, 0);
            this.tblLayoutSections.Controls.Add(this.pnlVertBorder1, 2, 0);
            this.tblLayoutSections.Controls.Add(this.pbClearFilters, 3, 0);
            this.tblLayoutSections.Controls.Add(this.btnFilters, 5, 0);
            this.tblLayoutSections.Controls.Add(this.pnlVertBorder2, 6, 0);
            this.tblLayoutSections.Controls.Add(this.btnGrouping, 8, 0);
            this.tblLayoutSections.Name = "tblLayoutSections";
            // 
            // btnReportItems
            // 
            this.btnReportItems.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnReportItems, "btnReportItems");
            this.btnReportItems.FlatAppearance.BorderSize = 0;
            this.btnReportItems.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnReportItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnReportItems.ForeColor = System.Drawing.Color.Black;
            this.btnReportItems.Name = "btnReportItems";
            this.btnReportItems.UseVisualStyleBackColor = true;
            this.btnReportItems.MouseLeave += new System.EventHandler(this.btnReportItems_MouseLeave);
            this.btnReportItems.Click += new System.EventHandler(this.btnRepItems_Click);
            this.btnReportItems.MouseEnter += new System.EventHandler(this.btnReportItems_MouseEnter);
            // 
            // pnlVertBorder1
            // 
            this.pnlVertBorder1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pnlVertBorder1, "pnlVertBorder1");
            this.pnlVertBorder1.Name = "pnlVertBorder1";
            // 
            // pbClearFilters
            // 
            resources.ApplyResources(this.pbClearFilters, "pbClearFilters");
            this.pbClearFilters.Name = "pbClearFilters";
            this.pbClearFilters.TabStop = false;
            // 
            // btnFilters
            // 
            this.btnFilters.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnFilters, "btnFilters");
            this.btnFilters.FlatAppearance.BorderSize = 0;
            this.btnFilters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnFilters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnFilters.ForeColor = System.Drawing.Color.Black;
            this.btnFilters.Name = "btnFilters";
            this.btnFilters.UseVisualStyleBackColor = true;
            this.btnFilters.MouseLeave += new System.EventHandler(this.btnFilters_MouseLeave);
            this.btnFilters.Click += new System.EventHandler(this.btnFilters_Click);
            this.btnFilters.MouseEnter += new System.EventHandler(this.btnFilters_MouseEnter);
            // 
            // pnlVertBorder2
            // 
            this.pnlVertBorder2.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pnlVertBorder2, "pnlVertBorder2");
            this.pnlVertBorder2.Name = "pnlVertBorder2";
            // 
            // btnGrouping
            // 
            this.btnGrouping.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnGrouping, "btnGrouping");
            this.btnGrouping.FlatAppearance.BorderSize = 0;
            this.btnGrouping.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnGrouping.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnGrouping.ForeColor = System.Drawing.Color.Black;
            this.btnGrouping.Name = "btnGrouping";
            this.btnGrouping.UseVisualStyleBackColor = true;
            this.btnGrouping.MouseLeave += new System.EventHandler(this.btnGrouping_MouseLeave);
            this.btnGrouping.Click += new System.EventHandler(this.lblSorting_Click);
            this.btnGrouping.MouseEnter += new System.EventHandler(this.btnGrouping_MouseEnter);
            // 
            // tblLayoutSave
            // 
            resources.ApplyResources(this.tblLayoutSave, "tblLayoutSave");
            this.tblLayoutSave.Controls.Add(this.btnSave, 0, 0);
            this.tblLayoutSave.Controls.Add(this.btnSaveAs, 1, 0);
            this.tblLayoutSave.Name = "tblLayoutSave";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            // 
            // lnkCustomizeRep
            // 
            resources.ApplyResources(this.lnkCustomizeRep, "lnkCustomizeRep");
            this.lnkCustomizeRep.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnkCustomizeRep.Name = "lnkCustomizeRep";
            this.lnkCustomizeRep.TabStop = true;
            this.lnkCustomizeRep.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomizeRep_LinkClicked);
            // 
            // btnGenerate
            // 
            resources.ApplyResources(this.btnGenerate, "btnGenerate");
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // pnlDetailItems
            // 
            this.pnlDetailItems.BackColor = System.Drawing.Color.White;
            this.pnlDetailItems.Controls.Add(this.lblUse);
            resources.ApplyResources(this.pnlDetailItems, "pnlDetailItems");
            this.pnlDetailItems.Name = "pnlDetailItems";
            this.pnlDetailItems.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // lblUse
            // 
            resources.ApplyResources(this.lblUse, "lblUse");
            this.lblUse.Name = "lblUse";
            this.lblUse.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // pnlSampleReport
            // 
            this.pnlSampleReport.BackColor = System.Drawing.Color.White;
            this.pnlSampleReport.Controls.Add(this.picbSample);
            this.pnlSampleReport.Controls.Add(this.lblSampleRep);
            resources.ApplyResources(this.pnlSampleReport, "pnlSampleReport");
            this.pnlSampleReport.Name = "pnlSampleReport";
            this.pnlSampleReport.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // picbSample
            // 
            resources.ApplyResources(this.picbSample, "picbSample");
            this.picbSample.Name = "picbSample";
            this.picbSample.TabStop = false;
            this.picbSample.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // lblSampleRep
            // 
            resources.ApplyResources(this.lblSampleRep, "lblSampleRep");
            this.lblSampleRep.Name = "lblSampleRep";
            this.lblSampleRep.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // pnlScroll
            // 
            resources.ApplyResources(this.pnlScroll, "pnlScroll");
            this.pnlScroll.Controls.Add(this.pnlSampleReport);
            this.pnlScroll.Controls.Add(this.pnlDetailItems);
            this.pnlScroll.Controls.Add(this.pnlSettings);
            this.pnlScroll.Controls.Add(this.pnlDescription);
            this.pnlScroll.Name = "pnlScroll";
            // 
            // ReportOverviewControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlScroll);
            this.Name = "ReportOverviewControl";
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.pnlSections.ResumeLayout(false);
            this.pnlRepItems.ResumeLayout(false);
            this.cmReportItems.ResumeLayout(false);
            this.pnlHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHint)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.cmFilters.ResumeLayout(false);
            this.pnlGrouping.ResumeLayout(false);
            this.pnlSorting.ResumeLayout(false);
            this.pnlSorting.PerformLayout();
            this.pnlGrouping2.ResumeLayout(false);
            this.pnlGrouping2.PerformLayout();
            this.pnlGrouping1.ResumeLayout(false);
            this.pnlGrouping1.PerformLayout();
            this.tblLayoutSections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClearFilters)).EndInit();
            this.tblLayoutSave.ResumeLayout(false);
            this.pnlDetailItems.ResumeLayout(false);
            this.pnlDetailItems.PerformLayout();
            this.pnlSampleReport.ResumeLayout(false);
            this.pnlSampleReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbSample)).EndInit();
            this.pnlScroll.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblReportDescription;
        public System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.LinkLabel lnkCustomizeRep;
        private System.Windows.Forms.Panel pnlDetailItems;
        private System.Windows.Forms.Panel pnlSampleReport;
        private System.Windows.Forms.Panel pnlScroll;
        private System.Windows.Forms.Label lblUse;
        private System.Windows.Forms.Label lblSampleRep;
        private System.Windows.Forms.PictureBox picbSample;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.TableLayoutPanel tblLayoutSections;
        private System.Windows.Forms.Panel pnlVertBorder2;
        private System.Windows.Forms.Panel pnlVertBorder1;
        private System.Windows.Forms.Panel pnlRepItems;
        private System.Windows.Forms.Panel pnlFilters;
        private System.Windows.Forms.Panel pnlGrouping;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TableLayoutPanel tblLayoutSave;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Panel pnlRepFiltersLst;
        private System.Windows.Forms.Label lblFiltersInfo;
        private System.Windows.Forms.Panel pnlSections;
        private System.Windows.Forms.PictureBox pbClearFilters;
        private System.Windows.Forms.Label lblGrouping1;
        private System.Windows.Forms.Panel pnlGrouping2;
        private System.Windows.Forms.Label lblGrouping2;
        private System.Windows.Forms.Panel pnlGrouping1;
        private System.Windows.Forms.ComboBox cmbGroupField1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbGroup1Direction;
        private System.Windows.Forms.ComboBox cmbSortField;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGroup2Direction;
        private System.Windows.Forms.ComboBox cmbGroupField2;
        private System.Windows.Forms.Panel pnlSorting;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbSortDirection;
        private System.Windows.Forms.Label lblSorting1;
        private System.Windows.Forms.ContextMenuStrip cmReportItems;
        private System.Windows.Forms.ToolStripMenuItem cmiRICheckAll;
        private System.Windows.Forms.ToolStripMenuItem cmiRIUncheckAll;
        private System.Windows.Forms.Button btnReportItems;
        private System.Windows.Forms.Button btnFilters;
        private System.Windows.Forms.Button btnGrouping;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.ContextMenuStrip cmFilters;
        private System.Windows.Forms.ToolStripMenuItem cmiFILCheckAll;
        private System.Windows.Forms.ToolStripMenuItem cmiFILUncheckAll;
        private System.Windows.Forms.LinkLabel lnkDiscardChanges;
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.PictureBox pbHint;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Panel pnlRILst;
    }
}
