namespace QuickStartDialog
{
    partial class DQuickStart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DQuickStart));
            this.lblStepOneDescription = new System.Windows.Forms.Label();
            this.linklblConfigureDatabase = new System.Windows.Forms.LinkLabel();
            this.linklblConfigurePatchOptions = new System.Windows.Forms.LinkLabel();
            this.lblStepTwoDescription = new System.Windows.Forms.Label();
            this.linklblConfigureAlertOpt = new System.Windows.Forms.LinkLabel();
            this.lblStepThreeDescription = new System.Windows.Forms.Label();
            this.chkShowDialog = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.PanelSettings1 = new System.Windows.Forms.Panel();
            this.PanelComponent1 = new System.Windows.Forms.Panel();
            this.PanelLeft1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelTop3 = new System.Windows.Forms.Panel();
            this.PanelTop2 = new System.Windows.Forms.Panel();
            this.PanelTop1 = new System.Windows.Forms.Panel();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.PanelSettings2 = new System.Windows.Forms.Panel();
            this.PanelComponent2 = new System.Windows.Forms.Panel();
            this.PanelLeft2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelStep3 = new System.Windows.Forms.Panel();
            this.PanelSettings3 = new System.Windows.Forms.Panel();
            this.PanelComponent3 = new System.Windows.Forms.Panel();
            this.PanelLeft3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PanelSettings4 = new System.Windows.Forms.Panel();
            this.linkLabelCurrentScanProfile = new System.Windows.Forms.LinkLabel();
            this.PanelComponent4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelLeft4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelBottom3 = new System.Windows.Forms.Panel();
            this.PanelBottom2 = new System.Windows.Forms.Panel();
            this.PanelBottom1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panelStep1.SuspendLayout();
            this.PanelSettings1.SuspendLayout();
            this.PanelComponent1.SuspendLayout();
            this.PanelLeft1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.PanelTop3.SuspendLayout();
            this.PanelTop2.SuspendLayout();
            this.panelStep2.SuspendLayout();
            this.PanelSettings2.SuspendLayout();
            this.PanelComponent2.SuspendLayout();
            this.PanelLeft2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelStep3.SuspendLayout();
            this.PanelSettings3.SuspendLayout();
            this.PanelComponent3.SuspendLayout();
            this.PanelLeft3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            this.PanelSettings4.SuspendLayout();
            this.PanelComponent4.SuspendLayout();
            this.PanelLeft4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStepOneDescription
            // 
            this.lblStepOneDescription.AccessibleDescription = null;
            this.lblStepOneDescription.AccessibleName = null;
            resources.ApplyResources(this.lblStepOneDescription, "lblStepOneDescription");
            this.lblStepOneDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblStepOneDescription.Name = "lblStepOneDescription";
            // 
            // linklblConfigureDatabase
            // 
            this.linklblConfigureDatabase.AccessibleDescription = null;
            this.linklblConfigureDatabase.AccessibleName = null;
            this.linklblConfigureDatabase.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.linklblConfigureDatabase, "linklblConfigureDatabase");
            this.linklblConfigureDatabase.BackColor = System.Drawing.Color.Transparent;
            this.linklblConfigureDatabase.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linklblConfigureDatabase.Name = "linklblConfigureDatabase";
            this.linklblConfigureDatabase.TabStop = true;
            this.linklblConfigureDatabase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblConfigureDatabase_LinkClicked);
            // 
            // linklblConfigurePatchOptions
            // 
            this.linklblConfigurePatchOptions.AccessibleDescription = null;
            this.linklblConfigurePatchOptions.AccessibleName = null;
            this.linklblConfigurePatchOptions.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.linklblConfigurePatchOptions, "linklblConfigurePatchOptions");
            this.linklblConfigurePatchOptions.BackColor = System.Drawing.Color.Transparent;
            this.linklblConfigurePatchOptions.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linklblConfigurePatchOptions.Name = "linklblConfigurePatchOptions";
            this.linklblConfigurePatchOptions.TabStop = true;
            this.linklblConfigurePatchOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblConfigurePatchOptions_LinkClicked);
            // 
            // lblStepTwoDescription
            // 
            this.lblStepTwoDescription.AccessibleDescription = null;
            this.lblStepTwoDescription.AccessibleName = null;
            resources.ApplyResources(this.lblStepTwoDescription, "lblStepTwoDescription");
            this.lblStepTwoDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblStepTwoDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStepTwoDescription.Name = "lblStepTwoDescription";
            // 
            // linklblConfigureAlertOpt
            // 
            this.linklblConfigureAlertOpt.AccessibleDescription = null;
            this.linklblConfigureAlertOpt.AccessibleName = null;
            this.linklblConfigureAlertOpt.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.linklblConfigureAlertOpt, "linklblConfigureAlertOpt");
            this.linklblConfigureAlertOpt.BackColor = System.Drawing.Color.Transparent;
            this.linklblConfigureAlertOpt.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linklblConfigureAlertOpt.Name = "linklblConfigureAlertOpt";
            this.linklblConfigureAlertOpt.TabStop = true;
            this.linklblConfigureAlertOpt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblConfigureAlertOptions_LinkClicked);
            // 
            // lblStepThreeDescription
            // 
            this.lblStepThreeDescription.AccessibleDescription = null;
            this.lblStepThreeDescription.AccessibleName = null;
            resources.ApplyResources(this.lblStepThreeDescription, "lblStepThreeDescription");
            this.lblStepThreeDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblStepThreeDescription.Name = "lblStepThreeDescription";
            // 
            // chkShowDialog
            // 
            this.chkShowDialog.AccessibleDescription = null;
            this.chkShowDialog.AccessibleName = null;
            resources.ApplyResources(this.chkShowDialog, "chkShowDialog");
            this.chkShowDialog.BackgroundImage = null;
            this.chkShowDialog.Checked = true;
            this.chkShowDialog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDialog.Font = null;
            this.chkShowDialog.Name = "chkShowDialog";
            this.chkShowDialog.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.AccessibleDescription = null;
            this.pictureBox5.AccessibleName = null;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackgroundImage = null;
            this.pictureBox5.Font = null;
            this.pictureBox5.ImageLocation = null;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panelStep1
            // 
            this.panelStep1.AccessibleDescription = null;
            this.panelStep1.AccessibleName = null;
            resources.ApplyResources(this.panelStep1, "panelStep1");
            this.panelStep1.BackgroundImage = null;
            this.panelStep1.Controls.Add(this.PanelSettings1);
            this.panelStep1.Controls.Add(this.PanelComponent1);
            this.panelStep1.Controls.Add(this.PanelLeft1);
            this.panelStep1.Font = null;
            this.panelStep1.Name = "panelStep1";
            // 
            // PanelSettings1
            // 
            this.PanelSettings1.AccessibleDescription = null;
            this.PanelSettings1.AccessibleName = null;
            resources.ApplyResources(this.PanelSettings1, "PanelSettings1");
            this.PanelSettings1.BackgroundImage = null;
            this.PanelSettings1.Controls.Add(this.linklblConfigureDatabase);
            this.PanelSettings1.Font = null;
            this.PanelSettings1.Name = "PanelSettings1";
            // 
            // PanelComponent1
            // 
            this.PanelComponent1.AccessibleDescription = null;
            this.PanelComponent1.AccessibleName = null;
            resources.ApplyResources(this.PanelComponent1, "PanelComponent1");
            this.PanelComponent1.BackgroundImage = null;
            this.PanelComponent1.Controls.Add(this.label12);
            this.PanelComponent1.Controls.Add(this.lblStepOneDescription);
            this.PanelComponent1.Font = null;
            this.PanelComponent1.Name = "PanelComponent1";
            // 
            // PanelLeft1
            // 
            this.PanelLeft1.AccessibleDescription = null;
            this.PanelLeft1.AccessibleName = null;
            resources.ApplyResources(this.PanelLeft1, "PanelLeft1");
            this.PanelLeft1.BackgroundImage = null;
            this.PanelLeft1.Controls.Add(this.pictureBox1);
            this.PanelLeft1.Font = null;
            this.PanelLeft1.Name = "PanelLeft1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.PanelTop3);
            this.panel3.Controls.Add(this.PanelTop2);
            this.panel3.Controls.Add(this.PanelTop1);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // PanelTop3
            // 
            this.PanelTop3.AccessibleDescription = null;
            this.PanelTop3.AccessibleName = null;
            resources.ApplyResources(this.PanelTop3, "PanelTop3");
            this.PanelTop3.BackgroundImage = null;
            this.PanelTop3.Controls.Add(this.label10);
            this.PanelTop3.Font = null;
            this.PanelTop3.Name = "PanelTop3";
            // 
            // PanelTop2
            // 
            this.PanelTop2.AccessibleDescription = null;
            this.PanelTop2.AccessibleName = null;
            resources.ApplyResources(this.PanelTop2, "PanelTop2");
            this.PanelTop2.BackgroundImage = null;
            this.PanelTop2.Controls.Add(this.label8);
            this.PanelTop2.Font = null;
            this.PanelTop2.Name = "PanelTop2";
            // 
            // PanelTop1
            // 
            this.PanelTop1.AccessibleDescription = null;
            this.PanelTop1.AccessibleName = null;
            resources.ApplyResources(this.PanelTop1, "PanelTop1");
            this.PanelTop1.BackgroundImage = null;
            this.PanelTop1.Font = null;
            this.PanelTop1.Name = "PanelTop1";
            // 
            // panelStep2
            // 
            this.panelStep2.AccessibleDescription = null;
            this.panelStep2.AccessibleName = null;
            resources.ApplyResources(this.panelStep2, "panelStep2");
            this.panelStep2.BackgroundImage = null;
            this.panelStep2.Controls.Add(this.PanelSettings2);
            this.panelStep2.Controls.Add(this.PanelComponent2);
            this.panelStep2.Controls.Add(this.PanelLeft2);
            this.panelStep2.Font = null;
            this.panelStep2.ForeColor = System.Drawing.Color.Red;
            this.panelStep2.Name = "panelStep2";
            // 
            // PanelSettings2
            // 
            this.PanelSettings2.AccessibleDescription = null;
            this.PanelSettings2.AccessibleName = null;
            resources.ApplyResources(this.PanelSettings2, "PanelSettings2");
            this.PanelSettings2.BackgroundImage = null;
            this.PanelSettings2.Controls.Add(this.linklblConfigureAlertOpt);
            this.PanelSettings2.Font = null;
            this.PanelSettings2.Name = "PanelSettings2";
            // 
            // PanelComponent2
            // 
            this.PanelComponent2.AccessibleDescription = null;
            this.PanelComponent2.AccessibleName = null;
            resources.ApplyResources(this.PanelComponent2, "PanelComponent2");
            this.PanelComponent2.BackgroundImage = null;
            this.PanelComponent2.Controls.Add(this.label4);
            this.PanelComponent2.Controls.Add(this.lblStepTwoDescription);
            this.PanelComponent2.Font = null;
            this.PanelComponent2.Name = "PanelComponent2";
            // 
            // PanelLeft2
            // 
            this.PanelLeft2.AccessibleDescription = null;
            this.PanelLeft2.AccessibleName = null;
            resources.ApplyResources(this.PanelLeft2, "PanelLeft2");
            this.PanelLeft2.BackgroundImage = null;
            this.PanelLeft2.Controls.Add(this.pictureBox2);
            this.PanelLeft2.Font = null;
            this.PanelLeft2.Name = "PanelLeft2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // panelStep3
            // 
            this.panelStep3.AccessibleDescription = null;
            this.panelStep3.AccessibleName = null;
            resources.ApplyResources(this.panelStep3, "panelStep3");
            this.panelStep3.BackgroundImage = null;
            this.panelStep3.Controls.Add(this.PanelSettings3);
            this.panelStep3.Controls.Add(this.PanelComponent3);
            this.panelStep3.Controls.Add(this.PanelLeft3);
            this.panelStep3.Font = null;
            this.panelStep3.Name = "panelStep3";
            // 
            // PanelSettings3
            // 
            this.PanelSettings3.AccessibleDescription = null;
            this.PanelSettings3.AccessibleName = null;
            resources.ApplyResources(this.PanelSettings3, "PanelSettings3");
            this.PanelSettings3.BackgroundImage = null;
            this.PanelSettings3.Controls.Add(this.linklblConfigurePatchOptions);
            this.PanelSettings3.Font = null;
            this.PanelSettings3.Name = "PanelSettings3";
            // 
            // PanelComponent3
            // 
            this.PanelComponent3.AccessibleDescription = null;
            this.PanelComponent3.AccessibleName = null;
            resources.ApplyResources(this.PanelComponent3, "PanelComponent3");
            this.PanelComponent3.BackgroundImage = null;
            this.PanelComponent3.Controls.Add(this.label9);
            this.PanelComponent3.Controls.Add(this.lblStepThreeDescription);
            this.PanelComponent3.Font = null;
            this.PanelComponent3.Name = "PanelComponent3";
            // 
            // PanelLeft3
            // 
            this.PanelLeft3.AccessibleDescription = null;
            this.PanelLeft3.AccessibleName = null;
            resources.ApplyResources(this.PanelLeft3, "PanelLeft3");
            this.PanelLeft3.BackgroundImage = null;
            this.PanelLeft3.Controls.Add(this.pictureBox3);
            this.PanelLeft3.Font = null;
            this.PanelLeft3.Name = "PanelLeft3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // btnStart
            // 
            this.btnStart.AccessibleDescription = null;
            this.btnStart.AccessibleName = null;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.BackgroundImage = null;
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStart.Font = null;
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.PanelSettings4);
            this.panel4.Controls.Add(this.PanelComponent4);
            this.panel4.Controls.Add(this.PanelLeft4);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // PanelSettings4
            // 
            this.PanelSettings4.AccessibleDescription = null;
            this.PanelSettings4.AccessibleName = null;
            resources.ApplyResources(this.PanelSettings4, "PanelSettings4");
            this.PanelSettings4.BackgroundImage = null;
            this.PanelSettings4.Controls.Add(this.linkLabelCurrentScanProfile);
            this.PanelSettings4.Font = null;
            this.PanelSettings4.Name = "PanelSettings4";
            // 
            // linkLabelCurrentScanProfile
            // 
            this.linkLabelCurrentScanProfile.AccessibleDescription = null;
            this.linkLabelCurrentScanProfile.AccessibleName = null;
            this.linkLabelCurrentScanProfile.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.linkLabelCurrentScanProfile, "linkLabelCurrentScanProfile");
            this.linkLabelCurrentScanProfile.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelCurrentScanProfile.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabelCurrentScanProfile.Name = "linkLabelCurrentScanProfile";
            this.linkLabelCurrentScanProfile.TabStop = true;
            this.linkLabelCurrentScanProfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCurrentScanProfile_LinkClicked);
            // 
            // PanelComponent4
            // 
            this.PanelComponent4.AccessibleDescription = null;
            this.PanelComponent4.AccessibleName = null;
            resources.ApplyResources(this.PanelComponent4, "PanelComponent4");
            this.PanelComponent4.BackgroundImage = null;
            this.PanelComponent4.Controls.Add(this.label1);
            this.PanelComponent4.Controls.Add(this.label2);
            this.PanelComponent4.Font = null;
            this.PanelComponent4.Name = "PanelComponent4";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // PanelLeft4
            // 
            this.PanelLeft4.AccessibleDescription = null;
            this.PanelLeft4.AccessibleName = null;
            resources.ApplyResources(this.PanelLeft4, "PanelLeft4");
            this.PanelLeft4.BackgroundImage = null;
            this.PanelLeft4.Controls.Add(this.pictureBox4);
            this.PanelLeft4.Font = null;
            this.PanelLeft4.Name = "PanelLeft4";
            // 
            // pictureBox4
            // 
            this.pictureBox4.AccessibleDescription = null;
            this.pictureBox4.AccessibleName = null;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackgroundImage = null;
            this.pictureBox4.Font = null;
            this.pictureBox4.ImageLocation = null;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.PanelBottom3);
            this.panel2.Controls.Add(this.PanelBottom2);
            this.panel2.Controls.Add(this.PanelBottom1);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // PanelBottom3
            // 
            this.PanelBottom3.AccessibleDescription = null;
            this.PanelBottom3.AccessibleName = null;
            resources.ApplyResources(this.PanelBottom3, "PanelBottom3");
            this.PanelBottom3.BackgroundImage = null;
            this.PanelBottom3.Font = null;
            this.PanelBottom3.Name = "PanelBottom3";
            // 
            // PanelBottom2
            // 
            this.PanelBottom2.AccessibleDescription = null;
            this.PanelBottom2.AccessibleName = null;
            resources.ApplyResources(this.PanelBottom2, "PanelBottom2");
            this.PanelBottom2.BackgroundImage = null;
            this.PanelBottom2.Font = null;
            this.PanelBottom2.Name = "PanelBottom2";
            // 
            // PanelBottom1
            // 
            this.PanelBottom1.AccessibleDescription = null;
            this.PanelBottom1.AccessibleName = null;
            resources.ApplyResources(this.PanelBottom1, "PanelBottom1");
            this.PanelBottom1.BackgroundImage = null;
            this.PanelBottom1.Font = null;
            this.PanelBottom1.Name = "PanelBottom1";
            // 
            // DQuickStart
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = null;
            this.CancelButton = this.btnStart;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.panelStep3);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.chkShowDialog);
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DQuickStart";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DQuickStart_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DQuickStart_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panelStep1.ResumeLayout(false);
            this.PanelSettings1.ResumeLayout(false);
            this.PanelSettings1.PerformLayout();
            this.PanelComponent1.ResumeLayout(false);
            this.PanelComponent1.PerformLayout();
            this.PanelLeft1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.PanelTop3.ResumeLayout(false);
            this.PanelTop3.PerformLayout();
            this.PanelTop2.ResumeLayout(false);
            this.PanelTop2.PerformLayout();
            this.panelStep2.ResumeLayout(false);
            this.PanelSettings2.ResumeLayout(false);
            this.PanelSettings2.PerformLayout();
            this.PanelComponent2.ResumeLayout(false);
            this.PanelComponent2.PerformLayout();
            this.PanelLeft2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelStep3.ResumeLayout(false);
            this.PanelSettings3.ResumeLayout(false);
            this.PanelSettings3.PerformLayout();
            this.PanelComponent3.ResumeLayout(false);
            this.PanelComponent3.PerformLayout();
            this.PanelLeft3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.PanelSettings4.ResumeLayout(false);
            this.PanelSettings4.PerformLayout();
            this.PanelComponent4.ResumeLayout(false);
            this.PanelComponent4.PerformLayout();
            this.PanelLeft4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStepOneDescription;
        private System.Windows.Forms.LinkLabel linklblConfigureDatabase;
        private System.Windows.Forms.LinkLabel linklblConfigurePatchOptions;
        private System.Windows.Forms.Label lblStepTwoDescription;
        private System.Windows.Forms.LinkLabel linklblConfigureAlertOpt;
        private System.Windows.Forms.Label lblStepThreeDescription;
        private System.Windows.Forms.CheckBox chkShowDialog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelStep2;
        private System.Windows.Forms.Panel panelStep3;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Panel PanelTop1;
        private System.Windows.Forms.Panel PanelTop3;
        private System.Windows.Forms.Panel PanelTop2;
        private System.Windows.Forms.Panel PanelLeft1;
        private System.Windows.Forms.Panel PanelLeft2;
        private System.Windows.Forms.Panel PanelLeft3;
        private System.Windows.Forms.Panel PanelComponent1;
        private System.Windows.Forms.Panel PanelSettings1;
        private System.Windows.Forms.Panel PanelSettings2;
        private System.Windows.Forms.Panel PanelComponent2;
        private System.Windows.Forms.Panel PanelComponent3;
        private System.Windows.Forms.Panel PanelSettings3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel PanelSettings4;
        private System.Windows.Forms.Panel PanelComponent4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel PanelLeft4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PanelBottom3;
        private System.Windows.Forms.Panel PanelBottom2;
        private System.Windows.Forms.Panel PanelBottom1;
        private System.Windows.Forms.LinkLabel linkLabelCurrentScanProfile;
    }
}
