namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    internal partial class ShareSingle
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.lblSharePathValue = new System.Windows.Forms.Label();
            this.lblShareRemarkField = new System.Windows.Forms.Label();
            this.lblShareRemarkValue = new System.Windows.Forms.Label();
            this.lblSharePathField = new System.Windows.Forms.Label();
            this.lblPasswordedValue = new System.Windows.Forms.Label();
            this.lblPasswordedField = new System.Windows.Forms.Label();
            this.lblShareTitle = new System.Windows.Forms.Label();
            this.tableLayoutPermissions = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelNetworkDevices, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelNetworkDevices, 5);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblSharePathValue, 1, 1);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblShareRemarkField, 0, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblShareRemarkValue, 1, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblSharePathField, 0, 1);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPasswordedValue, 1, 2);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPasswordedField, 0, 2);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblShareTitle, 0, 4);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.tableLayoutPermissions, 0, 5);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            // 
            // lblSharePathValue
            // 
            resources.ApplyResources(this.lblSharePathValue, "lblSharePathValue");
            this.lblSharePathValue.Name = "lblSharePathValue";
            // 
            // lblShareRemarkField
            // 
            resources.ApplyResources(this.lblShareRemarkField, "lblShareRemarkField");
            this.lblShareRemarkField.Name = "lblShareRemarkField";
            // 
            // lblShareRemarkValue
            // 
            resources.ApplyResources(this.lblShareRemarkValue, "lblShareRemarkValue");
            this.lblShareRemarkValue.Name = "lblShareRemarkValue";
            // 
            // lblSharePathField
            // 
            resources.ApplyResources(this.lblSharePathField, "lblSharePathField");
            this.lblSharePathField.Name = "lblSharePathField";
            // 
            // lblPasswordedValue
            // 
            resources.ApplyResources(this.lblPasswordedValue, "lblPasswordedValue");
            this.lblPasswordedValue.Name = "lblPasswordedValue";
            // 
            // lblPasswordedField
            // 
            resources.ApplyResources(this.lblPasswordedField, "lblPasswordedField");
            this.lblPasswordedField.Name = "lblPasswordedField";
            // 
            // lblShareTitle
            // 
            resources.ApplyResources(this.lblShareTitle, "lblShareTitle");
            this.tableLayoutPanelNetworkDevices.SetColumnSpan(this.lblShareTitle, 2);
            this.lblShareTitle.Name = "lblShareTitle";
            // 
            // tableLayoutPermissions
            // 
            resources.ApplyResources(this.tableLayoutPermissions, "tableLayoutPermissions");
            this.tableLayoutPanelNetworkDevices.SetColumnSpan(this.tableLayoutPermissions, 2);
            this.tableLayoutPermissions.Name = "tableLayoutPermissions";
            // 
            // ShareSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ShareSingle";
            this.SizeChanged += new System.EventHandler(this.ShareSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
        private System.Windows.Forms.Label lblShareRemarkField;
        private System.Windows.Forms.Label lblShareRemarkValue;
        private System.Windows.Forms.Label lblSharePathField;
        private System.Windows.Forms.Label lblSharePathValue;
        private System.Windows.Forms.Label lblPasswordedField;
        private System.Windows.Forms.Label lblPasswordedValue;
        private System.Windows.Forms.Label lblShareTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPermissions;
    }
}
