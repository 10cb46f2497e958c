namespace computergroupproperties.Relays
{
    partial class dlgRelayAgentAdvancedSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRelayAgentAdvancedSettings));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.addressAndPortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblAddressWhereToServe = new System.Windows.Forms.Label();
            this.lblPortWhereToServe = new System.Windows.Forms.Label();
            this.tbAddressWhereToServe = new System.Windows.Forms.TextBox();
            this.tbPortWhereToServe = new System.Windows.Forms.TextBox();
            this.btnDefaultAddress = new System.Windows.Forms.Button();
            this.pbHeaderLogo = new System.Windows.Forms.PictureBox();
            this.lblHeaderText = new System.Windows.Forms.Label();
            this.lblHeaderSepartor = new System.Windows.Forms.Label();
            this.lblCachingDir = new System.Windows.Forms.Label();
            this.tbCachingDirectory = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tcMain.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.addressAndPortTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            resources.ApplyResources(this.tcMain, "tcMain");
            this.tcMain.Controls.Add(this.tpGeneral);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            // 
            // tpGeneral
            // 
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Controls.Add(this.addressAndPortTableLayoutPanel);
            this.tpGeneral.Controls.Add(this.pbHeaderLogo);
            this.tpGeneral.Controls.Add(this.lblHeaderText);
            this.tpGeneral.Controls.Add(this.lblHeaderSepartor);
            this.tpGeneral.Controls.Add(this.lblCachingDir);
            this.tpGeneral.Controls.Add(this.tbCachingDirectory);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // addressAndPortTableLayoutPanel
            // 
            resources.ApplyResources(this.addressAndPortTableLayoutPanel, "addressAndPortTableLayoutPanel");
            this.addressAndPortTableLayoutPanel.Controls.Add(this.lblAddressWhereToServe, 0, 0);
            this.addressAndPortTableLayoutPanel.Controls.Add(this.lblPortWhereToServe, 0, 1);
            this.addressAndPortTableLayoutPanel.Controls.Add(this.tbAddressWhereToServe, 1, 0);
            this.addressAndPortTableLayoutPanel.Controls.Add(this.tbPortWhereToServe, 1, 1);
            this.addressAndPortTableLayoutPanel.Controls.Add(this.btnDefaultAddress, 2, 0);
            this.addressAndPortTableLayoutPanel.Name = "addressAndPortTableLayoutPanel";
            // 
            // lblAddressWhereToServe
            // 
            resources.ApplyResources(this.lblAddressWhereToServe, "lblAddressWhereToServe");
            this.lblAddressWhereToServe.Name = "lblAddressWhereToServe";
            // 
            // lblPortWhereToServe
            // 
            resources.ApplyResources(this.lblPortWhereToServe, "lblPortWhereToServe");
            this.lblPortWhereToServe.Name = "lblPortWhereToServe";
            // 
            // tbAddressWhereToServe
            // 
            resources.ApplyResources(this.tbAddressWhereToServe, "tbAddressWhereToServe");
            this.tbAddressWhereToServe.Name = "tbAddressWhereToServe";
            // 
            // tbPortWhereToServe
            // 
            resources.ApplyResources(this.tbPortWhereToServe, "tbPortWhereToServe");
            this.tbPortWhereToServe.Name = "tbPortWhereToServe";
            // 
            // btnDefaultAddress
            // 
            resources.ApplyResources(this.btnDefaultAddress, "btnDefaultAddress");
            this.btnDefaultAddress.Name = "btnDefaultAddress";
            this.btnDefaultAddress.UseVisualStyleBackColor = true;
            this.btnDefaultAddress.Click += new System.EventHandler(this.btnDefaultAddress_Click);
            // 
            // pbHeaderLogo
            // 
            resources.ApplyResources(this.pbHeaderLogo, "pbHeaderLogo");
            this.pbHeaderLogo.Name = "pbHeaderLogo";
            this.pbHeaderLogo.TabStop = false;
            // 
            // lblHeaderText
            // 
            resources.ApplyResources(this.lblHeaderText, "lblHeaderText");
            this.lblHeaderText.Name = "lblHeaderText";
            // 
            // lblHeaderSepartor
            // 
            resources.ApplyResources(this.lblHeaderSepartor, "lblHeaderSepartor");
            this.lblHeaderSepartor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderSepartor.Name = "lblHeaderSepartor";
            // 
            // lblCachingDir
            // 
            resources.ApplyResources(this.lblCachingDir, "lblCachingDir");
            this.lblCachingDir.Name = "lblCachingDir";
            // 
            // tbCachingDirectory
            // 
            resources.ApplyResources(this.tbCachingDirectory, "tbCachingDirectory");
            this.tbCachingDirectory.Name = "tbCachingDirectory";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgRelayAgentAdvancedSettings
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgRelayAgentAdvancedSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tcMain.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.addressAndPortTableLayoutPanel.ResumeLayout(false);
            this.addressAndPortTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderLogo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.PictureBox pbHeaderLogo;
        private System.Windows.Forms.Label lblHeaderText;
        private System.Windows.Forms.Label lblHeaderSepartor;
        private System.Windows.Forms.Label lblPortWhereToServe;
        private System.Windows.Forms.Label lblCachingDir;
        private System.Windows.Forms.TextBox tbPortWhereToServe;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbCachingDirectory;
        private System.Windows.Forms.Label lblAddressWhereToServe;
        private System.Windows.Forms.TextBox tbAddressWhereToServe;
        private System.Windows.Forms.TableLayoutPanel addressAndPortTableLayoutPanel;
        private System.Windows.Forms.Button btnDefaultAddress;
    }
}
