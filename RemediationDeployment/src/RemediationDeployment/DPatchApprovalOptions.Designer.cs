namespace RemediationDeployment
{
	partial class DPatchApprovalOptions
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPatchApprovalOptions));
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.panelGeneral = new System.Windows.Forms.Panel();
			this.chkAutoApproveNonMsPatches = new System.Windows.Forms.CheckBox();
			this.chkSendMail = new System.Windows.Forms.CheckBox();
			this.chkAutoApproveMsSP = new System.Windows.Forms.CheckBox();
			this.chkAutoApproveMsPatches = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.featureDisabled = new CommonUtils.PropertyPage.FeatureDisabled();
			this.propertyPageHeader1 = new CommonUtils.PropertyPage.PropertyPageHeader();
			this.tabProperties.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.panelGeneral.SuspendLayout();
			this.groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tabProperties
			// 
			this.tabProperties.Controls.Add(this.tabPageGeneral);
			// 
			// btnApply
			// 
			resources.ApplyResources(this.btnApply, "btnApply");
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.panelGeneral);
			this.tabPageGeneral.Controls.Add(this.featureDisabled);
			this.tabPageGeneral.Controls.Add(this.propertyPageHeader1);
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// panelGeneral
			// 
			this.panelGeneral.Controls.Add(this.chkAutoApproveNonMsPatches);
			this.panelGeneral.Controls.Add(this.chkSendMail);
			this.panelGeneral.Controls.Add(this.chkAutoApproveMsSP);
			this.panelGeneral.Controls.Add(this.chkAutoApproveMsPatches);
			this.panelGeneral.Controls.Add(this.label1);
			this.panelGeneral.Controls.Add(this.groupBox);
			resources.ApplyResources(this.panelGeneral, "panelGeneral");
			this.panelGeneral.Name = "panelGeneral";
			// 
			// chkAutoApproveNonMsPatches
			// 
			resources.ApplyResources(this.chkAutoApproveNonMsPatches, "chkAutoApproveNonMsPatches");
			this.chkAutoApproveNonMsPatches.MaximumSize = new System.Drawing.Size(362, 0);
			this.chkAutoApproveNonMsPatches.Name = "chkAutoApproveNonMsPatches";
			this.chkAutoApproveNonMsPatches.UseVisualStyleBackColor = true;
			this.chkAutoApproveNonMsPatches.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// chkSendMail
			// 
			resources.ApplyResources(this.chkSendMail, "chkSendMail");
			this.chkSendMail.MaximumSize = new System.Drawing.Size(383, 0);
			this.chkSendMail.Name = "chkSendMail";
			this.chkSendMail.UseVisualStyleBackColor = true;
			this.chkSendMail.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// chkAutoApproveMsSP
			// 
			resources.ApplyResources(this.chkAutoApproveMsSP, "chkAutoApproveMsSP");
			this.chkAutoApproveMsSP.MaximumSize = new System.Drawing.Size(362, 0);
			this.chkAutoApproveMsSP.Name = "chkAutoApproveMsSP";
			this.chkAutoApproveMsSP.UseVisualStyleBackColor = true;
			this.chkAutoApproveMsSP.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// chkAutoApproveMsPatches
			// 
			resources.ApplyResources(this.chkAutoApproveMsPatches, "chkAutoApproveMsPatches");
			this.chkAutoApproveMsPatches.MaximumSize = new System.Drawing.Size(362, 0);
			this.chkAutoApproveMsPatches.Name = "chkAutoApproveMsPatches";
			this.chkAutoApproveMsPatches.UseVisualStyleBackColor = true;
			this.chkAutoApproveMsPatches.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.MaximumSize = new System.Drawing.Size(383, 0);
			this.label1.Name = "label1";
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.lblDescription);
			this.groupBox.Controls.Add(this.pictureBox);
			resources.ApplyResources(this.groupBox, "groupBox");
			this.groupBox.Name = "groupBox";
			this.groupBox.TabStop = false;
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.AutoEllipsis = true;
			this.lblDescription.Name = "lblDescription";
			// 
			// pictureBox
			// 
			resources.ApplyResources(this.pictureBox, "pictureBox");
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.TabStop = false;
			// 
			// featureDisabled
			// 
			resources.ApplyResources(this.featureDisabled, "featureDisabled");
			this.featureDisabled.Name = "featureDisabled";
			// 
			// propertyPageHeader1
			// 
			resources.ApplyResources(this.propertyPageHeader1, "propertyPageHeader1");
			this.propertyPageHeader1.Image = ((System.Drawing.Image)(resources.GetObject("propertyPageHeader1.Image")));
			this.propertyPageHeader1.Name = "propertyPageHeader1";
			this.propertyPageHeader1.TabStop = false;
			// 
			// DPatchApprovalOptions
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Name = "DPatchApprovalOptions";
			this.Load += new System.EventHandler(this.DPatchApprovalOptions_Load);
			this.SaveData += new CommonUtils.PropertyPage.PropertyPageBase.SaveDataDelegate(this.DPatchApprovalOptions_SaveData);
			this.tabProperties.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.panelGeneral.ResumeLayout(false);
			this.panelGeneral.PerformLayout();
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabPage tabPageGeneral;
		private CommonUtils.PropertyPage.PropertyPageHeader propertyPageHeader1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkAutoApproveMsPatches;
		private System.Windows.Forms.Panel panelGeneral;
		private CommonUtils.PropertyPage.FeatureDisabled featureDisabled;
		private System.Windows.Forms.CheckBox chkAutoApproveMsSP;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.CheckBox chkSendMail;
		private System.Windows.Forms.CheckBox chkAutoApproveNonMsPatches;
	}
}
