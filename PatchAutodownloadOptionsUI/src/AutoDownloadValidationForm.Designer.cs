namespace PatchAutodownloadOptionsUI
{
    partial class AutoDownloadValidationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoDownloadValidationForm));
            this.repositoryItemCheckedComboBoxEditLanguages = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBoxAutoDownload = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.treeListProducts = new PatchAutodownloadOptionsUI.CustomTreeListControl();
            this.colProductName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLanguages = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.lblCheckedCount = new System.Windows.Forms.Label();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.workerApplyChanges = new System.ComponentModel.BackgroundWorker();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.workerLoad = new System.ComponentModel.BackgroundWorker();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditLanguages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAutoDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckedComboBoxEditLanguages
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEditLanguages, "repositoryItemCheckedComboBoxEditLanguages");
            this.repositoryItemCheckedComboBoxEditLanguages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Buttons"))))});
            this.repositoryItemCheckedComboBoxEditLanguages.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((object)(resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items"))), resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Items2"))), ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Items3")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((object)(resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items4"))), resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items5")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((object)(resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items6"))), resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Items7"))});
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.AutoComplete")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.BeepOnError")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.EditMask = resources.GetString("repositoryItemCheckedComboBoxEditLanguages.Mask.EditMask");
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.IgnoreMaskBlank")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.MaskType")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.PlaceHolder")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.SaveLiteral")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.ShowPlaceHolders")));
            this.repositoryItemCheckedComboBoxEditLanguages.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEditLanguages.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCheckedComboBoxEditLanguages.Name = "repositoryItemCheckedComboBoxEditLanguages";
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // pictureBoxAutoDownload
            // 
            resources.ApplyResources(this.pictureBoxAutoDownload, "pictureBoxAutoDownload");
            this.pictureBoxAutoDownload.Name = "pictureBoxAutoDownload";
            this.pictureBoxAutoDownload.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // treeListProducts
            // 
            resources.ApplyResources(this.treeListProducts, "treeListProducts");
            this.treeListProducts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colProductName,
            this.colLanguages});
            this.treeListProducts.Name = "treeListProducts";
            this.treeListProducts.OptionsBehavior.AllowQuickHideColumns = false;
            this.treeListProducts.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListProducts.OptionsBehavior.EnableFiltering = true;
            this.treeListProducts.OptionsBehavior.ExpandNodesOnIncrementalSearch = true;
            this.treeListProducts.OptionsFind.AllowFindPanel = true;
            this.treeListProducts.OptionsFind.AlwaysVisible = true;
            this.treeListProducts.OptionsMenu.EnableColumnMenu = false;
            this.treeListProducts.OptionsMenu.EnableFooterMenu = false;
            this.treeListProducts.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListProducts.OptionsView.ShowCheckBoxes = true;
            this.treeListProducts.OptionsView.ShowIndicator = false;
            this.treeListProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit,
            this.repositoryItemCheckedComboBoxEdit2});
            this.treeListProducts.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListProducts_CustomNodeCellEdit);
            this.treeListProducts.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListProducts_AfterCheckNode);
            this.treeListProducts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListProducts_ShowingEditor);
            this.treeListProducts.NodesReloaded += new System.EventHandler(this.treeListProducts_NodesReloaded);
            this.treeListProducts.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeListProducts_FilterNode);
            // 
            // colProductName
            // 
            resources.ApplyResources(this.colProductName, "colProductName");
            this.colProductName.FieldName = "DisplayName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowMove = false;
            this.colProductName.OptionsColumn.AllowSort = false;
            // 
            // colLanguages
            // 
            resources.ApplyResources(this.colLanguages, "colLanguages");
            this.colLanguages.ColumnEdit = this.repositoryItemCheckedComboBoxEditLanguages;
            this.colLanguages.FieldName = "DownloadLanguages";
            this.colLanguages.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colLanguages.Name = "colLanguages";
            this.colLanguages.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemTextEdit
            // 
            resources.ApplyResources(this.repositoryItemTextEdit, "repositoryItemTextEdit");
            this.repositoryItemTextEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit.Mask.AutoComplete")));
            this.repositoryItemTextEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.BeepOnError")));
            this.repositoryItemTextEdit.Mask.EditMask = resources.GetString("repositoryItemTextEdit.Mask.EditMask");
            this.repositoryItemTextEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit.Mask.MaskType")));
            this.repositoryItemTextEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit.Mask.PlaceHolder")));
            this.repositoryItemTextEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.SaveLiteral")));
            this.repositoryItemTextEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEdit2, "repositoryItemCheckedComboBoxEdit2");
            this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Buttons"))))});
            this.repositoryItemCheckedComboBoxEdit2.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCheckedComboBoxEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.AutoComplete")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.BeepOnError")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.EditMask = resources.GetString("repositoryItemCheckedComboBoxEdit2.Mask.EditMask");
            this.repositoryItemCheckedComboBoxEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.MaskType")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.PlaceHolder")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.SaveLiteral")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemCheckedComboBoxEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // lblCheckedCount
            // 
            resources.ApplyResources(this.lblCheckedCount, "lblCheckedCount");
            this.lblCheckedCount.Name = "lblCheckedCount";
            // 
            // lblSeparator2
            // 
            resources.ApplyResources(this.lblSeparator2, "lblSeparator2");
            this.lblSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator2.Name = "lblSeparator2";
            // 
            // workerApplyChanges
            // 
            this.workerApplyChanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerApplyChanges_DoWork);
            this.workerApplyChanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerApplyChanges_RunWorkerCompleted);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))))});
            this.repositoryItemCheckedComboBoxEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.AutoComplete")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.BeepOnError")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.EditMask = resources.GetString("repositoryItemCheckedComboBoxEdit1.Mask.EditMask");
            this.repositoryItemCheckedComboBoxEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.MaskType")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.PlaceHolder")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.SaveLiteral")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemCheckedComboBoxEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            this.repositoryItemCheckedComboBoxEdit1.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.repositoryItemCheckedComboBoxEdit_CloseUp);
            // 
            // workerLoad
            // 
            this.workerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoad_DoWork);
            this.workerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoad_RunWorkerCompleted);
            // 
            // buttonCheckAll
            // 
            resources.ApplyResources(this.buttonCheckAll, "buttonCheckAll");
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // AutoDownloadValidationForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCheckAll);
            this.Controls.Add(this.lblSeparator2);
            this.Controls.Add(this.lblCheckedCount);
            this.Controls.Add(this.treeListProducts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxAutoDownload);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoDownloadValidationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PatchAutoDownloadOptionsForm_FormClosing);
            this.Shown += new System.EventHandler(this.AutoDownloadValidationForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditLanguages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAutoDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.PictureBox pictureBoxAutoDownload;
        private System.Windows.Forms.Label label1;
        private CustomTreeListControl treeListProducts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProductName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLanguages;
        private System.Windows.Forms.Label lblCheckedCount;
        private System.Windows.Forms.Label lblSeparator2;
        private System.ComponentModel.BackgroundWorker workerApplyChanges;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditLanguages;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private System.ComponentModel.BackgroundWorker workerLoad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Button buttonClear;
    }
}
