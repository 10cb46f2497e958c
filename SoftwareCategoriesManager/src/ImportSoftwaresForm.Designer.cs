namespace SoftwareCategoriesManager
{
    partial class ImportSoftwaresForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSoftwaresForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edFileName = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pbStep = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvImportedSoftwares = new DevExpress.XtraGrid.GridControl();
            this.gridViewImportedSoftwares = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImportedImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colImportedSoftwareName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lkpCategory = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.workerImportFromFile = new System.ComponentModel.BackgroundWorker();
            this.workerApplyCanges = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.edFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedSoftwares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportedSoftwares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // edFileName
            // 
            resources.ApplyResources(this.edFileName, "edFileName");
            this.edFileName.Name = "edFileName";
            this.edFileName.Properties.AllowFocused = false;
            this.edFileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("edFileName.Properties.Buttons"))), resources.GetString("edFileName.Properties.Buttons1"), ((int)(resources.GetObject("edFileName.Properties.Buttons2"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons3"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons4"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("edFileName.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("edFileName.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)), serializableAppearanceObject1, resources.GetString("edFileName.Properties.Buttons8"), resources.GetString("edFileName.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("edFileName.Properties.Buttons10"))), ((bool)(resources.GetObject("edFileName.Properties.Buttons11"))))});
            this.edFileName.Properties.HideSelection = false;
            this.edFileName.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.edFileName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edFileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edFileName_ButtonClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pbStep
            // 
            this.pbStep.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbStep, "pbStep");
            this.pbStep.Name = "pbStep";
            this.pbStep.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dgvImportedSoftwares
            // 
            resources.ApplyResources(this.dgvImportedSoftwares, "dgvImportedSoftwares");
            this.dgvImportedSoftwares.MainView = this.gridViewImportedSoftwares;
            this.dgvImportedSoftwares.Name = "dgvImportedSoftwares";
            this.dgvImportedSoftwares.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.dgvImportedSoftwares.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImportedSoftwares});
            // 
            // gridViewImportedSoftwares
            // 
            this.gridViewImportedSoftwares.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImportedImageIndex,
            this.colImportedSoftwareName});
            this.gridViewImportedSoftwares.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewImportedSoftwares.GridControl = this.dgvImportedSoftwares;
            this.gridViewImportedSoftwares.Name = "gridViewImportedSoftwares";
            this.gridViewImportedSoftwares.OptionsBehavior.Editable = false;
            this.gridViewImportedSoftwares.OptionsFind.ShowCloseButton = false;
            this.gridViewImportedSoftwares.OptionsMenu.EnableColumnMenu = false;
            this.gridViewImportedSoftwares.OptionsMenu.EnableFooterMenu = false;
            this.gridViewImportedSoftwares.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewImportedSoftwares.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewImportedSoftwares.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewImportedSoftwares.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewImportedSoftwares.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewImportedSoftwares.OptionsSelection.MultiSelect = true;
            this.gridViewImportedSoftwares.OptionsView.ShowFooter = true;
            this.gridViewImportedSoftwares.OptionsView.ShowGroupPanel = false;
            this.gridViewImportedSoftwares.OptionsView.ShowIndicator = false;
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
            // 
            // colImportedSoftwareName
            // 
            resources.ApplyResources(this.colImportedSoftwareName, "colImportedSoftwareName");
            this.colImportedSoftwareName.FieldName = "Name";
            this.colImportedSoftwareName.Name = "colImportedSoftwareName";
            this.colImportedSoftwareName.OptionsColumn.AllowEdit = false;
            this.colImportedSoftwareName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colImportedSoftwareName.Summary"))), resources.GetString("colImportedSoftwareName.Summary1"), resources.GetString("colImportedSoftwareName.Summary2"))});
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lkpCategory
            // 
            resources.ApplyResources(this.lkpCategory, "lkpCategory");
            this.lkpCategory.Name = "lkpCategory";
            this.lkpCategory.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lkpCategory.Properties.Appearance.ForeColor")));
            this.lkpCategory.Properties.Appearance.Options.UseForeColor = true;
            this.lkpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpCategory.Properties.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpCategory.Properties.Buttons2"))), resources.GetString("lkpCategory.Properties.Buttons3"), ((int)(resources.GetObject("lkpCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons6"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons7"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("lkpCategory.Properties.Buttons8"))), ((System.Drawing.Image)(resources.GetObject("lkpCategory.Properties.Buttons9"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("lkpCategory.Properties.Buttons10"), resources.GetObject("lkpCategory.Properties.Buttons11"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("lkpCategory.Properties.Buttons12"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons13")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpCategory.Properties.Buttons14"))), resources.GetString("lkpCategory.Properties.Buttons15"), ((int)(resources.GetObject("lkpCategory.Properties.Buttons16"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons17"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons18"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons19"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("lkpCategory.Properties.Buttons20"))), ((System.Drawing.Image)(resources.GetObject("lkpCategory.Properties.Buttons21"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("lkpCategory.Properties.Buttons22"), resources.GetObject("lkpCategory.Properties.Buttons23"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("lkpCategory.Properties.Buttons24"))), ((bool)(resources.GetObject("lkpCategory.Properties.Buttons25"))))});
            this.lkpCategory.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.False;
            this.lkpCategory.Properties.NullText = resources.GetString("lkpCategory.Properties.NullText");
            this.lkpCategory.Properties.SeparatorChar = ';';
            this.lkpCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategory_ButtonClick);
            this.lkpCategory.EditValueChanged += new System.EventHandler(this.lkpCategory_EditValueChanged);
            this.lkpCategory.Enter += new System.EventHandler(this.lkpCategory_Enter);
            this.lkpCategory.Leave += new System.EventHandler(this.lkpCategory_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // workerImportFromFile
            // 
            this.workerImportFromFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImportFromFile_DoWork);
            this.workerImportFromFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerImportFromFile_RunWorkerCompleted);
            // 
            // workerApplyCanges
            // 
            this.workerApplyCanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplyCanges_DoWork);
            this.workerApplyCanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerApplyCanges_RunWorkerCompleted);
            // 
            // ImportSoftwaresForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lkpCategory);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvImportedSoftwares);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbStep);
            this.Controls.Add(this.edFileName);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportSoftwaresForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportSoftwaresForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.edFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedSoftwares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportedSoftwares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit edFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbStep;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl dgvImportedSoftwares;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImportedSoftwares;
        private DevExpress.XtraGrid.Columns.GridColumn colImportedImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colImportedSoftwareName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.CheckedComboBoxEdit lkpCategory;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker workerImportFromFile;
        private System.ComponentModel.BackgroundWorker workerApplyCanges;
    }
}
