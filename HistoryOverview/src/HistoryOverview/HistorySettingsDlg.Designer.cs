namespace HistoryOverview
{
    partial class HistorySettingsDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistorySettingsDlg));
            this.pbHistory = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdPredefinedType = new System.Windows.Forms.RadioButton();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.rdCustomType = new System.Windows.Forms.RadioButton();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // pbHistory
            // 
            this.pbHistory.Image = global::HistoryOverview.Properties.Resources.ScheduledScan48x48;
            resources.ApplyResources(this.pbHistory, "pbHistory");
            this.pbHistory.Name = "pbHistory";
            this.pbHistory.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rdPredefinedType
            // 
            resources.ApplyResources(this.rdPredefinedType, "rdPredefinedType");
            this.rdPredefinedType.Name = "rdPredefinedType";
            this.rdPredefinedType.TabStop = true;
            this.rdPredefinedType.UseVisualStyleBackColor = true;
            this.rdPredefinedType.CheckedChanged += new System.EventHandler(this.rdPredefinedType_CheckedChanged);
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPeriod, "cmbPeriod");
            this.cmbPeriod.Name = "cmbPeriod";
            // 
            // rdCustomType
            // 
            resources.ApplyResources(this.rdCustomType, "rdCustomType");
            this.rdCustomType.Name = "rdCustomType";
            this.rdCustomType.TabStop = true;
            this.rdCustomType.UseVisualStyleBackColor = true;
            this.rdCustomType.CheckedChanged += new System.EventHandler(this.rdCustomType_CheckedChanged);
            // 
            // datePicker
            // 
            resources.ApplyResources(this.datePicker, "datePicker");
            this.datePicker.Name = "datePicker";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // HistorySettingsDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.datePicker);
            this.Controls.Add(this.rdCustomType);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.rdPredefinedType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HistorySettingsDlg";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pbHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdPredefinedType;
        private System.Windows.Forms.ComboBox cmbPeriod;
        private System.Windows.Forms.RadioButton rdCustomType;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
