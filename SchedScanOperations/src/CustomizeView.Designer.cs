namespace SchedScanOperations
{
    partial class CustomizeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeView));
            this.rbEarlier = new System.Windows.Forms.RadioButton();
            this.rbOnlyLastX = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.numericEarlier = new System.Windows.Forms.NumericUpDown();
            this.numericLast = new System.Windows.Forms.NumericUpDown();
            this.lblScans = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.flowPanelOnlyLast = new System.Windows.Forms.FlowLayoutPanel();
            this.flowPanelNumericDays = new System.Windows.Forms.FlowLayoutPanel();
            this.gbFilterByTime = new System.Windows.Forms.GroupBox();
            this.gbFilterByType = new System.Windows.Forms.GroupBox();
            this.ckAgent = new System.Windows.Forms.CheckBox();
            this.ckScheduledScans = new System.Windows.Forms.CheckBox();
            this.ckInteractive = new System.Windows.Forms.CheckBox();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.propertyPageHeader1 = new CommonUtils.PropertyPage.PropertyPageHeader();
            this.tabProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEarlier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLast)).BeginInit();
            this.flowPanelOnlyLast.SuspendLayout();
            this.flowPanelNumericDays.SuspendLayout();
            this.gbFilterByTime.SuspendLayout();
            this.gbFilterByType.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.tabPageGeneral);
            // 
            // rbEarlier
            // 
            resources.ApplyResources(this.rbEarlier, "rbEarlier");
            this.rbEarlier.Name = "rbEarlier";
            this.rbEarlier.UseVisualStyleBackColor = true;
            this.rbEarlier.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbOnlyLastX
            // 
            resources.ApplyResources(this.rbOnlyLastX, "rbOnlyLastX");
            this.rbOnlyLastX.Name = "rbOnlyLastX";
            this.rbOnlyLastX.UseVisualStyleBackColor = true;
            this.rbOnlyLastX.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbAll
            // 
            resources.ApplyResources(this.rbAll, "rbAll");
            this.rbAll.Checked = true;
            this.rbAll.Name = "rbAll";
            this.rbAll.TabStop = true;
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // numericEarlier
            // 
            resources.ApplyResources(this.numericEarlier, "numericEarlier");
            this.numericEarlier.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericEarlier.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericEarlier.Name = "numericEarlier";
            this.numericEarlier.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericEarlier.ValueChanged += new System.EventHandler(this.UIChanged);
            // 
            // numericLast
            // 
            resources.ApplyResources(this.numericLast, "numericLast");
            this.numericLast.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericLast.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLast.Name = "numericLast";
            this.numericLast.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericLast.ValueChanged += new System.EventHandler(this.UIChanged);
            // 
            // lblScans
            // 
            resources.ApplyResources(this.lblScans, "lblScans");
            this.lblScans.Name = "lblScans";
            // 
            // lblDays
            // 
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            // 
            // flowPanelOnlyLast
            // 
            resources.ApplyResources(this.flowPanelOnlyLast, "flowPanelOnlyLast");
            this.flowPanelOnlyLast.Controls.Add(this.rbOnlyLastX);
            this.flowPanelOnlyLast.Controls.Add(this.numericLast);
            this.flowPanelOnlyLast.Controls.Add(this.lblScans);
            this.flowPanelOnlyLast.Name = "flowPanelOnlyLast";
            // 
            // flowPanelNumericDays
            // 
            resources.ApplyResources(this.flowPanelNumericDays, "flowPanelNumericDays");
            this.flowPanelNumericDays.Controls.Add(this.rbEarlier);
            this.flowPanelNumericDays.Controls.Add(this.numericEarlier);
            this.flowPanelNumericDays.Controls.Add(this.lblDays);
            this.flowPanelNumericDays.Name = "flowPanelNumericDays";
            // 
            // gbFilterByTime
            // 
            this.gbFilterByTime.Controls.Add(this.rbAll);
            this.gbFilterByTime.Controls.Add(this.flowPanelNumericDays);
            this.gbFilterByTime.Controls.Add(this.flowPanelOnlyLast);
            resources.ApplyResources(this.gbFilterByTime, "gbFilterByTime");
            this.gbFilterByTime.Name = "gbFilterByTime";
            this.gbFilterByTime.TabStop = false;
            // 
            // gbFilterByType
            // 
            this.gbFilterByType.Controls.Add(this.ckAgent);
            this.gbFilterByType.Controls.Add(this.ckScheduledScans);
            this.gbFilterByType.Controls.Add(this.ckInteractive);
            resources.ApplyResources(this.gbFilterByType, "gbFilterByType");
            this.gbFilterByType.Name = "gbFilterByType";
            this.gbFilterByType.TabStop = false;
            // 
            // ckAgent
            // 
            resources.ApplyResources(this.ckAgent, "ckAgent");
            this.ckAgent.Name = "ckAgent";
            this.ckAgent.UseVisualStyleBackColor = true;
            this.ckAgent.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ckScheduledScans
            // 
            resources.ApplyResources(this.ckScheduledScans, "ckScheduledScans");
            this.ckScheduledScans.Checked = true;
            this.ckScheduledScans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckScheduledScans.Name = "ckScheduledScans";
            this.ckScheduledScans.UseVisualStyleBackColor = true;
            this.ckScheduledScans.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // ckInteractive
            // 
            resources.ApplyResources(this.ckInteractive, "ckInteractive");
            this.ckInteractive.Checked = true;
            this.ckInteractive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckInteractive.Name = "ckInteractive";
            this.ckInteractive.UseVisualStyleBackColor = true;
            this.ckInteractive.CheckedChanged += new System.EventHandler(this.UIChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.propertyPageHeader1);
            this.tabPageGeneral.Controls.Add(this.gbFilterByTime);
            this.tabPageGeneral.Controls.Add(this.gbFilterByType);
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // propertyPageHeader1
            // 
            resources.ApplyResources(this.propertyPageHeader1, "propertyPageHeader1");
            this.propertyPageHeader1.Image = ((System.Drawing.Image)(resources.GetObject("propertyPageHeader1.Image")));
            this.propertyPageHeader1.Name = "propertyPageHeader1";
            this.propertyPageHeader1.TabStop = false;
            // 
            // CustomizeView
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Name = "CustomizeView";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.CustomizeView_Load);
            this.SaveData += new CommonUtils.PropertyPage.PropertyPageBase.SaveDataDelegate(this.CustomizeView_SaveData);
            this.ValidateData += new CommonUtils.PropertyPage.PropertyPageBase.ValidateDataDelegate(this.CustomizeView_ValidateData);
            this.tabProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericEarlier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLast)).EndInit();
            this.flowPanelOnlyLast.ResumeLayout(false);
            this.flowPanelOnlyLast.PerformLayout();
            this.flowPanelNumericDays.ResumeLayout(false);
            this.flowPanelNumericDays.PerformLayout();
            this.gbFilterByTime.ResumeLayout(false);
            this.gbFilterByTime.PerformLayout();
            this.gbFilterByType.ResumeLayout(false);
            this.gbFilterByType.PerformLayout();
            this.tabPageGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbEarlier;
        private System.Windows.Forms.RadioButton rbOnlyLastX;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.NumericUpDown numericEarlier;
        private System.Windows.Forms.NumericUpDown numericLast;
        private System.Windows.Forms.Label lblScans;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.FlowLayoutPanel flowPanelOnlyLast;
        private System.Windows.Forms.FlowLayoutPanel flowPanelNumericDays;
        private System.Windows.Forms.GroupBox gbFilterByTime;
        private System.Windows.Forms.GroupBox gbFilterByType;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private CommonUtils.PropertyPage.PropertyPageHeader propertyPageHeader1;
        private System.Windows.Forms.CheckBox ckAgent;
        private System.Windows.Forms.CheckBox ckScheduledScans;
        private System.Windows.Forms.CheckBox ckInteractive;
    }
}
