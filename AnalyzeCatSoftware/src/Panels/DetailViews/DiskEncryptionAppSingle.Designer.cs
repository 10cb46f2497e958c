namespace AnalyzeCatSoftware.Panels.DetailViews
{
    partial class DiskEncryptionAppSingle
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskEncryptionAppSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvDetectedThreads = new CommonUtils.VirtualListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.lblAuthorizedField = new System.Windows.Forms.Label();
            this.lblAuthorizedValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lvDetectedThreads, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lvDetectedThreads
            // 
            resources.ApplyResources(this.lvDetectedThreads, "lvDetectedThreads");
            this.lvDetectedThreads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.tableLayoutPanel1.SetColumnSpan(this.lvDetectedThreads, 5);
            this.lvDetectedThreads.FullRowSelect = true;
            this.lvDetectedThreads.Name = "lvDetectedThreads";
            this.lvDetectedThreads.SmallImageList = this.imageListComps;
            this.lvDetectedThreads.UseCompatibleStateImageBehavior = false;
            this.lvDetectedThreads.View = System.Windows.Forms.View.Details;
            this.lvDetectedThreads.VirtualMode = true;
            this.lvDetectedThreads.QueryItemImage += new CommonUtils.QueryItemImageHandler(this.lvDetectedThreads_QueryItemImage);
            this.lvDetectedThreads.QueryItemText += new CommonUtils.QueryItemTextHandler(this.lvDetectedThreads_QueryItemText);
            this.lvDetectedThreads.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetectedThreads_ColumnClick);
            this.lvDetectedThreads.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvDetectedThreads_RetrieveVirtualItem);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
            this.imageListComps.Images.SetKeyName(1, "downArrow.ico");
            this.imageListComps.Images.SetKeyName(2, "upArrow.ico");
            // 
            // pictureBoxDetail
            // 
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblParentCatName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSoftwareName, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblSoftwareName
            // 
            resources.ApplyResources(this.lblSoftwareName, "lblSoftwareName");
            this.lblSoftwareName.Name = "lblSoftwareName";
            // 
            // tableLayoutPanelDetails
            // 
            resources.ApplyResources(this.tableLayoutPanelDetails, "tableLayoutPanelDetails");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelDetails, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherValue, 1, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedField, 0, 2);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedValue, 1, 2);
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            // 
            // lblVersionField
            // 
            resources.ApplyResources(this.lblVersionField, "lblVersionField");
            this.lblVersionField.Name = "lblVersionField";
            // 
            // lblPublisherField
            // 
            resources.ApplyResources(this.lblPublisherField, "lblPublisherField");
            this.lblPublisherField.Name = "lblPublisherField";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblPublisherValue
            // 
            resources.ApplyResources(this.lblPublisherValue, "lblPublisherValue");
            this.lblPublisherValue.Name = "lblPublisherValue";
            // 
            // lblAuthorizedField
            // 
            resources.ApplyResources(this.lblAuthorizedField, "lblAuthorizedField");
            this.lblAuthorizedField.Name = "lblAuthorizedField";
            // 
            // lblAuthorizedValue
            // 
            resources.ApplyResources(this.lblAuthorizedValue, "lblAuthorizedValue");
            this.lblAuthorizedValue.Name = "lblAuthorizedValue";
            // 
            // DiskEncryptionAppSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DiskEncryptionAppSingle";
            this.SizeChanged += new System.EventHandler(this.BackupAppSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Label lblVersionField;
        private System.Windows.Forms.Label lblPublisherField;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblPublisherValue;
        private System.Windows.Forms.Label lblAuthorizedField;
        private System.Windows.Forms.Label lblAuthorizedValue;
        private CommonUtils.VirtualListView lvDetectedThreads;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageListComps;
    }
}
