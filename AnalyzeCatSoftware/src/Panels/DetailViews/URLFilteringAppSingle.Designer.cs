namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class URLFilteringAppSingle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(URLFilteringAppSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 1);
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
            // tableLayoutPanelDetails
            // 
            resources.ApplyResources(this.tableLayoutPanelDetails, "tableLayoutPanelDetails");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelDetails, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherValue, 1, 1);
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
            // URLFilteringAppSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "URLFilteringAppSingle";
            this.SizeChanged += new System.EventHandler(this.VPNClientAppSingle_SizeChanged);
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

        #endregion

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
    }
}
