namespace OperationsUpdates
{
    partial class CustomBestPracticesDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox checkDoNotBotherAgain;
        private ManagedCoreUI.AutoLinkLabel best1Link;
        private System.Windows.Forms.Label best1Description;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomBestPracticesDlg));
            this.btnOk = new System.Windows.Forms.Button();
            this.checkDoNotBotherAgain = new System.Windows.Forms.CheckBox();
            this.best1Link = new ManagedCoreUI.AutoLinkLabel();
            this.best1Description = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // checkDoNotBotherAgain
            // 
            resources.ApplyResources(this.checkDoNotBotherAgain, "checkDoNotBotherAgain");
            this.checkDoNotBotherAgain.Name = "checkDoNotBotherAgain";
            this.checkDoNotBotherAgain.UseVisualStyleBackColor = true;
            // 
            // best1Link
            // 
            this.best1Link.AutoEllipsis = true;
            resources.ApplyResources(this.best1Link, "best1Link");
            this.best1Link.Name = "best1Link";
            this.best1Link.TabStop = true;
            this.best1Link.UseCompatibleTextRendering = true;
            this.best1Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.best1Link_LinkClicked);
            // 
            // best1Description
            // 
            resources.ApplyResources(this.best1Description, "best1Description");
            this.best1Description.Name = "best1Description";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.best1Description, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.best1Link, 1, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // CustomBestPracticesDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.checkDoNotBotherAgain);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CustomBestPracticesDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CustomBestPracticesDlg_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
