namespace UnicornAuthorization
{
    partial class LicenseKeyForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseKeyForm));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.linkLabelTellMeMore = new System.Windows.Forms.LinkLabel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.labelDialogDescription = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.linkLabelSignUp = new System.Windows.Forms.LinkLabel();
            this.linkLabelForgotPassword = new System.Windows.Forms.LinkLabel();
            this.buttonSync = new System.Windows.Forms.Button();
            this.labelAvailableKeys = new System.Windows.Forms.Label();
            this.comboBoxAvailableKeys = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLineLeft = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelLineRight = new System.Windows.Forms.Label();
            this.labelEnterLicenseKey = new System.Windows.Forms.Label();
            this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelBottom.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.linkLabelTellMeMore);
            this.panelBottom.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.errorProvider.SetIconAlignment(this.panelBottom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelBottom.IconAlignment"))));
            this.panelBottom.Name = "panelBottom";
            // 
            // linkLabelTellMeMore
            // 
            this.linkLabelTellMeMore.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.linkLabelTellMeMore, "linkLabelTellMeMore");
            this.errorProvider.SetIconAlignment(this.linkLabelTellMeMore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkLabelTellMeMore.IconAlignment"))));
            this.linkLabelTellMeMore.Name = "linkLabelTellMeMore";
            this.linkLabelTellMeMore.TabStop = true;
            this.linkLabelTellMeMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTellMeMore_LinkClicked);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.errorProvider.SetIconAlignment(this.buttonOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonOK.IconAlignment"))));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tableLayoutPanelContent
            // 
            resources.ApplyResources(this.tableLayoutPanelContent, "tableLayoutPanelContent");
            this.tableLayoutPanelContent.Controls.Add(this.labelDialogDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.labelUsername, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.labelPassword, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.textBoxUserName, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.textBoxPassword, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.linkLabelSignUp, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.linkLabelForgotPassword, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.buttonSync, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.labelAvailableKeys, 0, 5);
            this.tableLayoutPanelContent.Controls.Add(this.comboBoxAvailableKeys, 0, 6);
            this.tableLayoutPanelContent.Controls.Add(this.tableLayoutPanel1, 0, 7);
            this.tableLayoutPanelContent.Controls.Add(this.labelEnterLicenseKey, 0, 9);
            this.tableLayoutPanelContent.Controls.Add(this.textBoxLicenseKey, 0, 10);
            this.errorProvider.SetIconAlignment(this.tableLayoutPanelContent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tableLayoutPanelContent.IconAlignment"))));
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            // 
            // labelDialogDescription
            // 
            resources.ApplyResources(this.labelDialogDescription, "labelDialogDescription");
            this.tableLayoutPanelContent.SetColumnSpan(this.labelDialogDescription, 2);
            this.errorProvider.SetIconAlignment(this.labelDialogDescription, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDialogDescription.IconAlignment"))));
            this.labelDialogDescription.Name = "labelDialogDescription";
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.errorProvider.SetIconAlignment(this.labelUsername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelUsername.IconAlignment"))));
            this.labelUsername.Name = "labelUsername";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.errorProvider.SetIconAlignment(this.labelPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPassword.IconAlignment"))));
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxUserName
            // 
            resources.ApplyResources(this.textBoxUserName, "textBoxUserName");
            this.errorProvider.SetIconAlignment(this.textBoxUserName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxUserName.IconAlignment"))));
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUserName_KeyUp);
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.errorProvider.SetIconAlignment(this.textBoxPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxPassword.IconAlignment"))));
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // linkLabelSignUp
            // 
            this.linkLabelSignUp.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.linkLabelSignUp, "linkLabelSignUp");
            this.errorProvider.SetIconAlignment(this.linkLabelSignUp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkLabelSignUp.IconAlignment"))));
            this.linkLabelSignUp.Name = "linkLabelSignUp";
            this.linkLabelSignUp.TabStop = true;
            this.linkLabelSignUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSignUp_LinkClicked);
            // 
            // linkLabelForgotPassword
            // 
            this.linkLabelForgotPassword.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.linkLabelForgotPassword, "linkLabelForgotPassword");
            this.errorProvider.SetIconAlignment(this.linkLabelForgotPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkLabelForgotPassword.IconAlignment"))));
            this.linkLabelForgotPassword.Name = "linkLabelForgotPassword";
            this.linkLabelForgotPassword.TabStop = true;
            this.linkLabelForgotPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelForgotPassword_LinkClicked);
            // 
            // buttonSync
            // 
            resources.ApplyResources(this.buttonSync, "buttonSync");
            this.errorProvider.SetIconAlignment(this.buttonSync, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSync.IconAlignment"))));
            this.buttonSync.Name = "buttonSync";
            this.tableLayoutPanelContent.SetRowSpan(this.buttonSync, 2);
            this.buttonSync.UseVisualStyleBackColor = true;
            this.buttonSync.Click += new System.EventHandler(this.buttonSync_Click);
            // 
            // labelAvailableKeys
            // 
            resources.ApplyResources(this.labelAvailableKeys, "labelAvailableKeys");
            this.tableLayoutPanelContent.SetColumnSpan(this.labelAvailableKeys, 2);
            this.errorProvider.SetIconAlignment(this.labelAvailableKeys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAvailableKeys.IconAlignment"))));
            this.labelAvailableKeys.Name = "labelAvailableKeys";
            // 
            // comboBoxAvailableKeys
            // 
            this.tableLayoutPanelContent.SetColumnSpan(this.comboBoxAvailableKeys, 2);
            resources.ApplyResources(this.comboBoxAvailableKeys, "comboBoxAvailableKeys");
            this.comboBoxAvailableKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAvailableKeys.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboBoxAvailableKeys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxAvailableKeys.IconAlignment"))));
            this.comboBoxAvailableKeys.Name = "comboBoxAvailableKeys";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanelContent.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelLineLeft, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineRight, 2, 0);
            this.errorProvider.SetIconAlignment(this.tableLayoutPanel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tableLayoutPanel1.IconAlignment"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelLineLeft
            // 
            resources.ApplyResources(this.labelLineLeft, "labelLineLeft");
            this.labelLineLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider.SetIconAlignment(this.labelLineLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLineLeft.IconAlignment"))));
            this.labelLineLeft.Name = "labelLineLeft";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.label1.Name = "label1";
            // 
            // labelLineRight
            // 
            this.labelLineRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider.SetIconAlignment(this.labelLineRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLineRight.IconAlignment"))));
            resources.ApplyResources(this.labelLineRight, "labelLineRight");
            this.labelLineRight.Name = "labelLineRight";
            // 
            // labelEnterLicenseKey
            // 
            resources.ApplyResources(this.labelEnterLicenseKey, "labelEnterLicenseKey");
            this.errorProvider.SetIconAlignment(this.labelEnterLicenseKey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelEnterLicenseKey.IconAlignment"))));
            this.labelEnterLicenseKey.Name = "labelEnterLicenseKey";
            // 
            // textBoxLicenseKey
            // 
            this.tableLayoutPanelContent.SetColumnSpan(this.textBoxLicenseKey, 2);
            resources.ApplyResources(this.textBoxLicenseKey, "textBoxLicenseKey");
            this.errorProvider.SetIconAlignment(this.textBoxLicenseKey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxLicenseKey.IconAlignment"))));
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.TextChanged += new System.EventHandler(this.textBoxLicenseKey_TextChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // LicenseKeyForm
            // 
            this.AcceptButton = this.buttonSync;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelContent);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseKeyForm";
            this.Shown += new System.EventHandler(this.LicenseKeyForm_Shown);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelContent;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelDialogDescription;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.LinkLabel linkLabelSignUp;
        private System.Windows.Forms.LinkLabel linkLabelForgotPassword;
        private System.Windows.Forms.Button buttonSync;
        private System.Windows.Forms.Label labelAvailableKeys;
        private System.Windows.Forms.ComboBox comboBoxAvailableKeys;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelLineLeft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelLineRight;
        private System.Windows.Forms.Label labelEnterLicenseKey;
        private System.Windows.Forms.TextBox textBoxLicenseKey;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.LinkLabel linkLabelTellMeMore;
    }
}
