namespace AnalyzeCatPorts.Panels.DetailViews
{
    partial class PortView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProcessCommandLineValue = new System.Windows.Forms.Label();
            this.lblProcessCommandLineField = new System.Windows.Forms.Label();
            this.lblProcessPathValue = new System.Windows.Forms.Label();
            this.lblProcessPathField = new System.Windows.Forms.Label();
            this.lblProcessNameValue = new System.Windows.Forms.Label();
            this.lblProcessNameField = new System.Windows.Forms.Label();
            this.lblAditionalInformationValue = new System.Windows.Forms.Label();
            this.lblServiceValue = new System.Windows.Forms.Label();
            this.lblServiceField = new System.Windows.Forms.Label();
            this.lblIsTrojanValue = new System.Windows.Forms.Label();
            this.lblIsTrojanField = new System.Windows.Forms.Label();
            this.lblPortNumberValue = new System.Windows.Forms.Label();
            this.lblPortNumberField = new System.Windows.Forms.Label();
            this.lblLinkViewAffected = new ManagedCoreUI.AutoLinkLabel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.lblPortTypeField = new System.Windows.Forms.Label();
            this.lblPortTypeValue = new System.Windows.Forms.Label();
            this.lblDescriptionField = new System.Windows.Forms.Label();
            this.lblDescriptionValue = new System.Windows.Forms.Label();
            this.flowPanelHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblPortName = new System.Windows.Forms.Label();
            this.flowPanelURL = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAditionalInformationField = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.flowPanelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblProcessCommandLineValue, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessCommandLineField, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessPathValue, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessPathField, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessNameValue, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessNameField, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAditionalInformationValue, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceValue, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceField, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblIsTrojanValue, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIsTrojanField, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPortNumberValue, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPortNumberField, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLinkViewAffected, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPortTypeField, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPortTypeValue, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescriptionField, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblDescriptionValue, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.flowPanelHeader, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowPanelURL, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblAditionalInformationField, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblProcessCommandLineValue
            // 
            resources.ApplyResources(this.lblProcessCommandLineValue, "lblProcessCommandLineValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessCommandLineValue, 2);
            this.lblProcessCommandLineValue.Name = "lblProcessCommandLineValue";
            // 
            // lblProcessCommandLineField
            // 
            resources.ApplyResources(this.lblProcessCommandLineField, "lblProcessCommandLineField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessCommandLineField, 2);
            this.lblProcessCommandLineField.Name = "lblProcessCommandLineField";
            // 
            // lblProcessPathValue
            // 
            resources.ApplyResources(this.lblProcessPathValue, "lblProcessPathValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessPathValue, 2);
            this.lblProcessPathValue.Name = "lblProcessPathValue";
            // 
            // lblProcessPathField
            // 
            resources.ApplyResources(this.lblProcessPathField, "lblProcessPathField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessPathField, 2);
            this.lblProcessPathField.Name = "lblProcessPathField";
            // 
            // lblProcessNameValue
            // 
            resources.ApplyResources(this.lblProcessNameValue, "lblProcessNameValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessNameValue, 2);
            this.lblProcessNameValue.Name = "lblProcessNameValue";
            // 
            // lblProcessNameField
            // 
            resources.ApplyResources(this.lblProcessNameField, "lblProcessNameField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblProcessNameField, 2);
            this.lblProcessNameField.Name = "lblProcessNameField";
            // 
            // lblAditionalInformationValue
            // 
            resources.ApplyResources(this.lblAditionalInformationValue, "lblAditionalInformationValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblAditionalInformationValue, 3);
            this.lblAditionalInformationValue.Name = "lblAditionalInformationValue";
            // 
            // lblServiceValue
            // 
            resources.ApplyResources(this.lblServiceValue, "lblServiceValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblServiceValue, 2);
            this.lblServiceValue.Name = "lblServiceValue";
            this.lblServiceValue.UseMnemonic = false;
            // 
            // lblServiceField
            // 
            resources.ApplyResources(this.lblServiceField, "lblServiceField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblServiceField, 2);
            this.lblServiceField.Name = "lblServiceField";
            // 
            // lblIsTrojanValue
            // 
            resources.ApplyResources(this.lblIsTrojanValue, "lblIsTrojanValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblIsTrojanValue, 2);
            this.lblIsTrojanValue.ForeColor = System.Drawing.Color.Red;
            this.lblIsTrojanValue.Name = "lblIsTrojanValue";
            // 
            // lblIsTrojanField
            // 
            resources.ApplyResources(this.lblIsTrojanField, "lblIsTrojanField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblIsTrojanField, 2);
            this.lblIsTrojanField.ForeColor = System.Drawing.Color.Red;
            this.lblIsTrojanField.Name = "lblIsTrojanField";
            // 
            // lblPortNumberValue
            // 
            resources.ApplyResources(this.lblPortNumberValue, "lblPortNumberValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblPortNumberValue, 2);
            this.lblPortNumberValue.Name = "lblPortNumberValue";
            // 
            // lblPortNumberField
            // 
            resources.ApplyResources(this.lblPortNumberField, "lblPortNumberField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblPortNumberField, 2);
            this.lblPortNumberField.Name = "lblPortNumberField";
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
            this.pictureBoxDetail.Image = global::AnalyzeCatPorts.Properties.Resources.port32x32;
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // lblPortTypeField
            // 
            resources.ApplyResources(this.lblPortTypeField, "lblPortTypeField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblPortTypeField, 2);
            this.lblPortTypeField.Name = "lblPortTypeField";
            // 
            // lblPortTypeValue
            // 
            resources.ApplyResources(this.lblPortTypeValue, "lblPortTypeValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblPortTypeValue, 2);
            this.lblPortTypeValue.Name = "lblPortTypeValue";
            // 
            // lblDescriptionField
            // 
            resources.ApplyResources(this.lblDescriptionField, "lblDescriptionField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescriptionField, 2);
            this.lblDescriptionField.Name = "lblDescriptionField";
            // 
            // lblDescriptionValue
            // 
            resources.ApplyResources(this.lblDescriptionValue, "lblDescriptionValue");
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescriptionValue, 3);
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.lblDescriptionValue.UseMnemonic = false;
            // 
            // flowPanelHeader
            // 
            resources.ApplyResources(this.flowPanelHeader, "flowPanelHeader");
            this.tableLayoutPanel1.SetColumnSpan(this.flowPanelHeader, 4);
            this.flowPanelHeader.Controls.Add(this.lblParentCatName);
            this.flowPanelHeader.Controls.Add(this.lblPortName);
            this.flowPanelHeader.MaximumSize = new System.Drawing.Size(650, 0);
            this.flowPanelHeader.Name = "flowPanelHeader";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblPortName
            // 
            resources.ApplyResources(this.lblPortName, "lblPortName");
            this.lblPortName.MaximumSize = new System.Drawing.Size(390, 0);
            this.lblPortName.Name = "lblPortName";
            // 
            // flowPanelURL
            // 
            resources.ApplyResources(this.flowPanelURL, "flowPanelURL");
            this.tableLayoutPanel1.SetColumnSpan(this.flowPanelURL, 5);
            this.flowPanelURL.Name = "flowPanelURL";
            // 
            // lblAditionalInformationField
            // 
            resources.ApplyResources(this.lblAditionalInformationField, "lblAditionalInformationField");
            this.tableLayoutPanel1.SetColumnSpan(this.lblAditionalInformationField, 2);
            this.lblAditionalInformationField.Name = "lblAditionalInformationField";
            // 
            // PortView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PortView";
            this.Resize += new System.EventHandler(this.PortView_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.flowPanelHeader.ResumeLayout(false);
            this.flowPanelHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.Label lblPortTypeField;
        private System.Windows.Forms.Label lblPortTypeValue;
        private System.Windows.Forms.Label lblDescriptionField;
        private System.Windows.Forms.Label lblDescriptionValue;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewAffected;
        private System.Windows.Forms.FlowLayoutPanel flowPanelHeader;
        private System.Windows.Forms.Label lblPortNumberField;
        private System.Windows.Forms.Label lblPortNumberValue;
        private System.Windows.Forms.FlowLayoutPanel flowPanelURL;
        private System.Windows.Forms.Label lblServiceField;
        private System.Windows.Forms.Label lblIsTrojanValue;
        private System.Windows.Forms.Label lblIsTrojanField;
        private System.Windows.Forms.Label lblServiceValue;
        private System.Windows.Forms.Label lblAditionalInformationField;
        private System.Windows.Forms.Label lblAditionalInformationValue;
        private System.Windows.Forms.Label lblProcessNameValue;
        private System.Windows.Forms.Label lblProcessNameField;
        private System.Windows.Forms.Label lblProcessPathValue;
        private System.Windows.Forms.Label lblProcessPathField;
        private System.Windows.Forms.Label lblProcessCommandLineValue;
        private System.Windows.Forms.Label lblProcessCommandLineField;
    }
}
