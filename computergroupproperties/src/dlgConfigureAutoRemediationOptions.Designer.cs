namespace computergroupproperties {
    partial class dlgConfigureAutoRemediationOptions {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConfigureAutoRemediationOptions));
            this.tcAutoRemediationOptions = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.ckWaitForFeedback = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckUserReboot = new System.Windows.Forms.CheckBox();
            this.ckDeleteFiles = new System.Windows.Forms.CheckBox();
            this.rbShuwdownComputers = new System.Windows.Forms.RadioButton();
            this.rbRebootComputers = new System.Windows.Forms.RadioButton();
            this.rbNoRebootShutdown = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.edShareName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbCustomShares = new System.Windows.Forms.RadioButton();
            this.rbAdminShares = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ckWarnUser = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.edDeploymentTimeOut = new System.Windows.Forms.NumericUpDown();
            this.edDeploymentThreadsCount = new System.Windows.Forms.NumericUpDown();
            this.ckDeployWithOriginalNames = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.edOptionDeploymentServicePassword = new System.Windows.Forms.TextBox();
            this.lbPatchAgentPassword = new System.Windows.Forms.Label();
            this.edOptionDeploymentServiceAccount = new System.Windows.Forms.TextBox();
            this.lbPatchAgentAccount = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ckRunDeploymentUnderAlternativeAccount = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDeploymentThreadsCount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbRememberSettings = new System.Windows.Forms.CheckBox();
            this.tcAutoRemediationOptions.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edDeploymentTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDeploymentThreadsCount)).BeginInit();
            this.SuspendLayout();
            // 
            // tcAutoRemediationOptions
            // 
            this.tcAutoRemediationOptions.Controls.Add(this.tpGeneral);
            this.tcAutoRemediationOptions.Controls.Add(this.tpAdvanced);
            resources.ApplyResources(this.tcAutoRemediationOptions, "tcAutoRemediationOptions");
            this.tcAutoRemediationOptions.Name = "tcAutoRemediationOptions";
            this.tcAutoRemediationOptions.SelectedIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.ckWaitForFeedback);
            this.tpGeneral.Controls.Add(this.panel2);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.panel1);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.ckWarnUser);
            this.tpGeneral.Controls.Add(this.label1);
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // ckWaitForFeedback
            // 
            resources.ApplyResources(this.ckWaitForFeedback, "ckWaitForFeedback");
            this.ckWaitForFeedback.Name = "ckWaitForFeedback";
            this.ckWaitForFeedback.UseVisualStyleBackColor = true;
            this.ckWaitForFeedback.CheckedChanged += new System.EventHandler(this.ckWaitForFeedback_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckUserReboot);
            this.panel2.Controls.Add(this.ckDeleteFiles);
            this.panel2.Controls.Add(this.rbShuwdownComputers);
            this.panel2.Controls.Add(this.rbRebootComputers);
            this.panel2.Controls.Add(this.rbNoRebootShutdown);
            this.panel2.Controls.Add(this.label5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // ckUserReboot
            // 
            resources.ApplyResources(this.ckUserReboot, "ckUserReboot");
            this.ckUserReboot.Name = "ckUserReboot";
            this.ckUserReboot.UseVisualStyleBackColor = true;
            this.ckUserReboot.CheckedChanged += new System.EventHandler(this.ckUserReboot_CheckedChanged);
            // 
            // ckDeleteFiles
            // 
            resources.ApplyResources(this.ckDeleteFiles, "ckDeleteFiles");
            this.ckDeleteFiles.Name = "ckDeleteFiles";
            this.ckDeleteFiles.UseVisualStyleBackColor = true;
            this.ckDeleteFiles.CheckedChanged += new System.EventHandler(this.rbNoRebootShutdown_CheckedChanged);
            // 
            // rbShuwdownComputers
            // 
            resources.ApplyResources(this.rbShuwdownComputers, "rbShuwdownComputers");
            this.rbShuwdownComputers.Name = "rbShuwdownComputers";
            this.rbShuwdownComputers.TabStop = true;
            this.rbShuwdownComputers.UseVisualStyleBackColor = true;
            this.rbShuwdownComputers.CheckedChanged += new System.EventHandler(this.rbNoRebootShutdown_CheckedChanged);
            // 
            // rbRebootComputers
            // 
            resources.ApplyResources(this.rbRebootComputers, "rbRebootComputers");
            this.rbRebootComputers.Name = "rbRebootComputers";
            this.rbRebootComputers.UseVisualStyleBackColor = true;
            this.rbRebootComputers.CheckedChanged += new System.EventHandler(this.rbRebootComputers_CheckedChanged);
            // 
            // rbNoRebootShutdown
            // 
            resources.ApplyResources(this.rbNoRebootShutdown, "rbNoRebootShutdown");
            this.rbNoRebootShutdown.Checked = true;
            this.rbNoRebootShutdown.Name = "rbNoRebootShutdown";
            this.rbNoRebootShutdown.TabStop = true;
            this.rbNoRebootShutdown.UseVisualStyleBackColor = true;
            this.rbNoRebootShutdown.CheckedChanged += new System.EventHandler(this.rbNoRebootShutdown_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edShareName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.rbCustomShares);
            this.panel1.Controls.Add(this.rbAdminShares);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // edShareName
            // 
            resources.ApplyResources(this.edShareName, "edShareName");
            this.edShareName.Name = "edShareName";
            this.edShareName.TextChanged += new System.EventHandler(this.edShareName_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // rbCustomShares
            // 
            resources.ApplyResources(this.rbCustomShares, "rbCustomShares");
            this.rbCustomShares.Name = "rbCustomShares";
            this.rbCustomShares.UseVisualStyleBackColor = true;
            this.rbCustomShares.CheckedChanged += new System.EventHandler(this.rbCustomShares_CheckedChanged);
            // 
            // rbAdminShares
            // 
            resources.ApplyResources(this.rbAdminShares, "rbAdminShares");
            this.rbAdminShares.Checked = true;
            this.rbAdminShares.Name = "rbAdminShares";
            this.rbAdminShares.TabStop = true;
            this.rbAdminShares.UseVisualStyleBackColor = true;
            this.rbAdminShares.CheckedChanged += new System.EventHandler(this.rbAdminShares_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ckWarnUser
            // 
            resources.ApplyResources(this.ckWarnUser, "ckWarnUser");
            this.ckWarnUser.Name = "ckWarnUser";
            this.ckWarnUser.UseVisualStyleBackColor = true;
            this.ckWarnUser.CheckedChanged += new System.EventHandler(this.ckWarnUser_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this.edDeploymentTimeOut);
            this.tpAdvanced.Controls.Add(this.edDeploymentThreadsCount);
            this.tpAdvanced.Controls.Add(this.ckDeployWithOriginalNames);
            this.tpAdvanced.Controls.Add(this.label15);
            this.tpAdvanced.Controls.Add(this.label14);
            this.tpAdvanced.Controls.Add(this.edOptionDeploymentServicePassword);
            this.tpAdvanced.Controls.Add(this.lbPatchAgentPassword);
            this.tpAdvanced.Controls.Add(this.edOptionDeploymentServiceAccount);
            this.tpAdvanced.Controls.Add(this.lbPatchAgentAccount);
            this.tpAdvanced.Controls.Add(this.label11);
            this.tpAdvanced.Controls.Add(this.ckRunDeploymentUnderAlternativeAccount);
            this.tpAdvanced.Controls.Add(this.label10);
            this.tpAdvanced.Controls.Add(this.label9);
            this.tpAdvanced.Controls.Add(this.label8);
            this.tpAdvanced.Controls.Add(this.label7);
            this.tpAdvanced.Controls.Add(this.lblDeploymentThreadsCount);
            this.tpAdvanced.Controls.Add(this.label6);
            resources.ApplyResources(this.tpAdvanced, "tpAdvanced");
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.UseVisualStyleBackColor = true;
            // 
            // edDeploymentTimeOut
            // 
            resources.ApplyResources(this.edDeploymentTimeOut, "edDeploymentTimeOut");
            this.edDeploymentTimeOut.Maximum = new decimal(new int[] {
                        6000,
                        0,
                        0,
                        0});
            this.edDeploymentTimeOut.Minimum = new decimal(new int[] {
                        20,
                        0,
                        0,
                        0});
            this.edDeploymentTimeOut.Name = "edDeploymentTimeOut";
            this.edDeploymentTimeOut.Value = new decimal(new int[] {
                        600,
                        0,
                        0,
                        0});
            this.edDeploymentTimeOut.ValueChanged += new System.EventHandler(this.edDeploymentTimeOut_ValueChanged);
            // 
            // edDeploymentThreadsCount
            // 
            resources.ApplyResources(this.edDeploymentThreadsCount, "edDeploymentThreadsCount");
            this.edDeploymentThreadsCount.Maximum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.edDeploymentThreadsCount.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.edDeploymentThreadsCount.Name = "edDeploymentThreadsCount";
            this.edDeploymentThreadsCount.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        0});
            this.edDeploymentThreadsCount.ValueChanged += new System.EventHandler(this.edDeploymentThreadsCount_ValueChanged);
            // 
            // ckDeployWithOriginalNames
            // 
            resources.ApplyResources(this.ckDeployWithOriginalNames, "ckDeployWithOriginalNames");
            this.ckDeployWithOriginalNames.Name = "ckDeployWithOriginalNames";
            this.ckDeployWithOriginalNames.UseVisualStyleBackColor = true;
            this.ckDeployWithOriginalNames.CheckedChanged += new System.EventHandler(this.edOptionDeploymentServiceAccount_TextChanged);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // edOptionDeploymentServicePassword
            // 
            resources.ApplyResources(this.edOptionDeploymentServicePassword, "edOptionDeploymentServicePassword");
            this.edOptionDeploymentServicePassword.Name = "edOptionDeploymentServicePassword";
            this.edOptionDeploymentServicePassword.TextChanged += new System.EventHandler(this.edOptionDeploymentServiceAccount_TextChanged);
            // 
            // lbPatchAgentPassword
            // 
            resources.ApplyResources(this.lbPatchAgentPassword, "lbPatchAgentPassword");
            this.lbPatchAgentPassword.Name = "lbPatchAgentPassword";
            // 
            // edOptionDeploymentServiceAccount
            // 
            resources.ApplyResources(this.edOptionDeploymentServiceAccount, "edOptionDeploymentServiceAccount");
            this.edOptionDeploymentServiceAccount.Name = "edOptionDeploymentServiceAccount";
            this.edOptionDeploymentServiceAccount.TextChanged += new System.EventHandler(this.edOptionDeploymentServiceAccount_TextChanged);
            // 
            // lbPatchAgentAccount
            // 
            resources.ApplyResources(this.lbPatchAgentAccount, "lbPatchAgentAccount");
            this.lbPatchAgentAccount.Name = "lbPatchAgentAccount";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // ckRunDeploymentUnderAlternativeAccount
            // 
            resources.ApplyResources(this.ckRunDeploymentUnderAlternativeAccount, "ckRunDeploymentUnderAlternativeAccount");
            this.ckRunDeploymentUnderAlternativeAccount.Name = "ckRunDeploymentUnderAlternativeAccount";
            this.ckRunDeploymentUnderAlternativeAccount.UseVisualStyleBackColor = true;
            this.ckRunDeploymentUnderAlternativeAccount.CheckedChanged += new System.EventHandler(this.ckRunDeploymentUnderAlternativeAccount_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblDeploymentThreadsCount
            // 
            resources.ApplyResources(this.lblDeploymentThreadsCount, "lblDeploymentThreadsCount");
            this.lblDeploymentThreadsCount.Name = "lblDeploymentThreadsCount";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // cbRememberSettings
            // 
            resources.ApplyResources(this.cbRememberSettings, "cbRememberSettings");
            this.cbRememberSettings.Name = "cbRememberSettings";
            this.cbRememberSettings.UseVisualStyleBackColor = true;
            // 
            // dlgConfigureAutoRemediationOptions
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.cbRememberSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tcAutoRemediationOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfigureAutoRemediationOptions";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgConfigureAutoRemediationOptions_FormClosing);
            this.tcAutoRemediationOptions.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpAdvanced.ResumeLayout(false);
            this.tpAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edDeploymentTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDeploymentThreadsCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tcAutoRemediationOptions;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabPage tpAdvanced;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckWarnUser;
        private System.Windows.Forms.TextBox edShareName;
        private System.Windows.Forms.RadioButton rbCustomShares;
        private System.Windows.Forms.RadioButton rbAdminShares;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbShuwdownComputers;
        private System.Windows.Forms.RadioButton rbRebootComputers;
        private System.Windows.Forms.RadioButton rbNoRebootShutdown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown edDeploymentTimeOut;
        private System.Windows.Forms.NumericUpDown edDeploymentThreadsCount;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox cbRememberSettings;
        private System.Windows.Forms.Label lblDeploymentThreadsCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox ckRunDeploymentUnderAlternativeAccount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox edOptionDeploymentServicePassword;
        private System.Windows.Forms.Label lbPatchAgentPassword;
        private System.Windows.Forms.TextBox edOptionDeploymentServiceAccount;
        private System.Windows.Forms.Label lbPatchAgentAccount;
        private System.Windows.Forms.CheckBox ckDeployWithOriginalNames;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckDeleteFiles;
        private System.Windows.Forms.CheckBox ckWaitForFeedback;
        private System.Windows.Forms.CheckBox ckUserReboot;
    }
}
