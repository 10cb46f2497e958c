namespace AnalyzeCatSoftware.Panels.DetailViews
{
    partial class AntivirusAppMultiple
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntivirusAppMultiple));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutRemediationActions = new System.Windows.Forms.TableLayoutPanel();
            this.lblRemediationActions = new System.Windows.Forms.Label();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblLinkViewNotAffected = new ManagedCoreUI.AutoLinkLabel();
            this.lblLinkViewAffected = new ManagedCoreUI.AutoLinkLabel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutRemediationActions, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRemediationActions, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelNetworkDevices, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLinkViewNotAffected, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblLinkViewAffected, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutRemediationActions
            // 
            resources.ApplyResources(this.tableLayoutRemediationActions, "tableLayoutRemediationActions");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutRemediationActions, 4);
            this.tableLayoutRemediationActions.Name = "tableLayoutRemediationActions";
            // 
            // lblRemediationActions
            // 
            resources.ApplyResources(this.lblRemediationActions, "lblRemediationActions");
            this.tableLayoutPanel1.SetColumnSpan(this.lblRemediationActions, 4);
            this.lblRemediationActions.Name = "lblRemediationActions";
            // 
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelNetworkDevices, 5);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPublisherValue, 1, 1);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            // 
            // lblPublisherValue
            // 
            resources.ApplyResources(this.lblPublisherValue, "lblPublisherValue");
            this.lblPublisherValue.Name = "lblPublisherValue";
            // 
            // lblVersionField
            // 
            resources.ApplyResources(this.lblVersionField, "lblVersionField");
            this.lblVersionField.Name = "lblVersionField";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblPublisherField
            // 
            resources.ApplyResources(this.lblPublisherField, "lblPublisherField");
            this.lblPublisherField.Name = "lblPublisherField";
            // 
            // lblLinkViewNotAffected
            // 
            resources.ApplyResources(this.lblLinkViewNotAffected, "lblLinkViewNotAffected");
            this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewNotAffected, 6);
            this.lblLinkViewNotAffected.Name = "lblLinkViewNotAffected";
            this.lblLinkViewNotAffected.TabStop = true;
            this.lblLinkViewNotAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewNotAffected_LinkClicked);
            // 
            // lblLinkViewAffected
            // 
            resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
            this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewAffected, 6);
            this.lblLinkViewAffected.Name = "lblLinkViewAffected";
            this.lblLinkViewAffected.TabStop = true;
            this.lblLinkViewAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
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
            // AntivirusAppMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AntivirusAppMultiple";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewAffected;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewNotAffected;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
        private System.Windows.Forms.Label lblPublisherValue;
        private System.Windows.Forms.Label lblVersionField;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblPublisherField;
        private System.Windows.Forms.Label lblRemediationActions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutRemediationActions;
    }
}
