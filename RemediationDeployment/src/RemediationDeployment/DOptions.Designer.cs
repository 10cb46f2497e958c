namespace RemediationDeployment
{
	partial class DOptions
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DOptions));
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.panelGeneral = new System.Windows.Forms.Panel();
			this.radioShowFromScans = new System.Windows.Forms.RadioButton();
			this.radioShowAll = new System.Windows.Forms.RadioButton();
			this.labeShow = new System.Windows.Forms.Label();
			this.propertyPageHeader1 = new CommonUtils.PropertyPage.PropertyPageHeader();
			this.tabProperties.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.panelGeneral.SuspendLayout();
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
			this.tabPageGeneral.Controls.Add(this.propertyPageHeader1);
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// panelGeneral
			// 
			this.panelGeneral.Controls.Add(this.radioShowFromScans);
			this.panelGeneral.Controls.Add(this.radioShowAll);
			this.panelGeneral.Controls.Add(this.labeShow);
			resources.ApplyResources(this.panelGeneral, "panelGeneral");
			this.panelGeneral.Name = "panelGeneral";
			// 
			// radioShowFromScans
			// 
			resources.ApplyResources(this.radioShowFromScans, "radioShowFromScans");
			this.radioShowFromScans.Name = "radioShowFromScans";
			this.radioShowFromScans.TabStop = true;
			this.radioShowFromScans.UseVisualStyleBackColor = true;
			this.radioShowFromScans.CheckedChanged += new System.EventHandler(this.radioShowFromScans_CheckedChanged);
			// 
			// radioShowAll
			// 
			resources.ApplyResources(this.radioShowAll, "radioShowAll");
			this.radioShowAll.Checked = true;
			this.radioShowAll.Name = "radioShowAll";
			this.radioShowAll.TabStop = true;
			this.radioShowAll.UseVisualStyleBackColor = true;
			this.radioShowAll.CheckedChanged += new System.EventHandler(this.radioShowAll_CheckedChanged);
			// 
			// labeShow
			// 
			resources.ApplyResources(this.labeShow, "labeShow");
			this.labeShow.Name = "labeShow";
			// 
			// propertyPageHeader1
			// 
			resources.ApplyResources(this.propertyPageHeader1, "propertyPageHeader1");
			this.propertyPageHeader1.Image = ((System.Drawing.Image)(resources.GetObject("propertyPageHeader1.Image")));
			this.propertyPageHeader1.Name = "propertyPageHeader1";
			this.propertyPageHeader1.TabStop = false;
			// 
			// DOptions
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Name = "DOptions";
			this.SaveData += new CommonUtils.PropertyPage.PropertyPageBase.SaveDataDelegate(this.DView_SaveData);
			this.Load += new System.EventHandler(this.DView_Load);
			this.tabProperties.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.panelGeneral.ResumeLayout(false);
			this.panelGeneral.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabPage tabPageGeneral;
		private CommonUtils.PropertyPage.PropertyPageHeader propertyPageHeader1;
		private System.Windows.Forms.Label labeShow;
		private System.Windows.Forms.Panel panelGeneral;
		private System.Windows.Forms.RadioButton radioShowAll;
		private System.Windows.Forms.RadioButton radioShowFromScans;
	}
}
