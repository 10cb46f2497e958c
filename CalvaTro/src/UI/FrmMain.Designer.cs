namespace CalvaTro.UI
{
    internal partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSaveImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelEx = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpMore = new System.Windows.Forms.PictureBox();
            this.contextMenuMoreHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.troubleshooterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelDiscussThisVersion = new System.Windows.Forms.Label();
            this.menuAndNav = new CalvaTro.UI_Controls.MenuAndNav();
            this.pagesControl = new PagesControl();
            this.bottomNote = new CalvaTro.UI_Controls.BottomNote();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpMore)).BeginInit();
            this.contextMenuMoreHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            resources.ApplyResources(this.mainMenuStrip, "mainMenuStrip");
            this.mainMenuStrip.Name = "mainMenuStrip";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSaveImage,
            this.toolStripStatusLabel,
            this.toolStripProgressBar,
            this.toolStripStatusLabelEx});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabelSaveImage
            // 
            this.toolStripStatusLabelSaveImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelSaveImage.Name = "toolStripStatusLabelSaveImage";
            resources.ApplyResources(this.toolStripStatusLabelSaveImage, "toolStripStatusLabelSaveImage");
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar.Value = 60;
            // 
            // toolStripStatusLabelEx
            // 
            this.toolStripStatusLabelEx.Name = "toolStripStatusLabelEx";
            resources.ApplyResources(this.toolStripStatusLabelEx, "toolStripStatusLabelEx");
            // 
            // pictureBoxHelp
            // 
            resources.ApplyResources(this.pictureBoxHelp, "pictureBoxHelp");
            this.pictureBoxHelp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.TabStop = false;
            this.pictureBoxHelp.MouseLeave += new System.EventHandler(this.pictureBoxHelp_MouseLeave);
            this.pictureBoxHelp.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBoxHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHelp_MouseDown);
            this.pictureBoxHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHelp_MouseUp);
            this.pictureBoxHelp.MouseEnter += new System.EventHandler(this.pictureBoxHelp_MouseEnter);
            // 
            // pictureBoxHelpMore
            // 
            resources.ApplyResources(this.pictureBoxHelpMore, "pictureBoxHelpMore");
            this.pictureBoxHelpMore.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHelpMore.Name = "pictureBoxHelpMore";
            this.pictureBoxHelpMore.TabStop = false;
            this.pictureBoxHelpMore.MouseLeave += new System.EventHandler(this.pictureBoxHelpMore_MouseLeave);
            this.pictureBoxHelpMore.Click += new System.EventHandler(this.pictureBoxHelpMore_Click);
            this.pictureBoxHelpMore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHelpMore_MouseDown);
            this.pictureBoxHelpMore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHelpMore_MouseUp);
            this.pictureBoxHelpMore.MouseEnter += new System.EventHandler(this.pictureBoxHelpMore_MouseEnter);
            // 
            // contextMenuMoreHelp
            // 
            resources.ApplyResources(this.contextMenuMoreHelp, "contextMenuMoreHelp");
            this.contextMenuMoreHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.troubleshooterToolStripMenuItem,
            this.smartGuideToolStripMenuItem,
            this.fAQToolStripMenuItem});
            this.contextMenuMoreHelp.Name = "contextMenuMoreHelp";
            this.contextMenuMoreHelp.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuMoreHelp_Closed);
            // 
            // userManualToolStripMenuItem
            // 
            resources.ApplyResources(this.userManualToolStripMenuItem, "userManualToolStripMenuItem");
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // troubleshooterToolStripMenuItem
            // 
            this.troubleshooterToolStripMenuItem.Name = "troubleshooterToolStripMenuItem";
            resources.ApplyResources(this.troubleshooterToolStripMenuItem, "troubleshooterToolStripMenuItem");
            this.troubleshooterToolStripMenuItem.Click += new System.EventHandler(this.troubleshooterToolStripMenuItem_Click);
            // 
            // smartGuideToolStripMenuItem
            // 
            this.smartGuideToolStripMenuItem.Name = "smartGuideToolStripMenuItem";
            resources.ApplyResources(this.smartGuideToolStripMenuItem, "smartGuideToolStripMenuItem");
            this.smartGuideToolStripMenuItem.Click += new System.EventHandler(this.smartGuideToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            resources.ApplyResources(this.fAQToolStripMenuItem, "fAQToolStripMenuItem");
            this.fAQToolStripMenuItem.Click += new System.EventHandler(this.fAQToolStripMenuItem_Click);
            // 
            // labelDiscussThisVersion
            // 
            resources.ApplyResources(this.labelDiscussThisVersion, "labelDiscussThisVersion");
            this.labelDiscussThisVersion.BackColor = System.Drawing.Color.White;
            this.labelDiscussThisVersion.Name = "labelDiscussThisVersion";
            this.labelDiscussThisVersion.MouseLeave += new System.EventHandler(this.labelDiscussThisVersion_MouseLeave);
            this.labelDiscussThisVersion.Paint += new System.Windows.Forms.PaintEventHandler(this.labelDiscussThisVersion_Paint);
            this.labelDiscussThisVersion.Click += new System.EventHandler(this.labelDiscussThisVersion_Click);
            this.labelDiscussThisVersion.MouseEnter += new System.EventHandler(this.labelDiscussThisVersion_MouseEnter);
            // 
            // menuAndNav
            // 
            this.menuAndNav.BackColor = System.Drawing.SystemColors.Menu;
            this.menuAndNav.Framework = null;
            resources.ApplyResources(this.menuAndNav, "menuAndNav");
            this.menuAndNav.Name = "menuAndNav";
            // 
            // pagesControl
            // 
            this.pagesControl.BackColor = System.Drawing.Color.White;
            this.pagesControl.Caption = null;
            this.pagesControl.ComputersTreeVisible = true;
            resources.ApplyResources(this.pagesControl, "pagesControl");
            this.pagesControl.Framework = null;
            this.pagesControl.Icon = null;
            this.pagesControl.ID = null;
            this.pagesControl.MainPageCaption = null;
            this.pagesControl.MainPageId = null;
            this.pagesControl.Name = "pagesControl";
            this.pagesControl.SplitterPosition = -1;
            this.pagesControl.ToolTipText = "";
            this.pagesControl.Load += new System.EventHandler(this.pagesControl_Load);
            // 
            // bottomNote
            // 
            this.bottomNote.BackColor = System.Drawing.SystemColors.Info;
            this.bottomNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottomNote.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.bottomNote, "bottomNote");
            this.bottomNote.IsClickable = false;
            this.bottomNote.Name = "bottomNote";
            this.bottomNote.Type = BottomNoteType.Information;
            this.bottomNote.ClickAction += new System.EventHandler(this.bottomNote_Click);
            this.bottomNote.Close += new System.EventHandler(this.bottomNote_Close);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuAndNav);
            this.Controls.Add(this.labelDiscussThisVersion);
            this.Controls.Add(this.pictureBoxHelp);
            this.Controls.Add(this.pictureBoxHelpMore);
            this.Controls.Add(this.pagesControl);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.bottomNote);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "FrmMain";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResizeBegin += new System.EventHandler(this.FrmMain_ResizeBegin);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.FrmMain_ResizeEnd);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpMore)).EndInit();
            this.contextMenuMoreHelp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        internal PagesControl pagesControl;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private CalvaTro.UI_Controls.BottomNote bottomNote;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelEx;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSaveImage;
        private CalvaTro.UI_Controls.MenuAndNav menuAndNav;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.PictureBox pictureBoxHelpMore;
        private System.Windows.Forms.ContextMenuStrip contextMenuMoreHelp;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem troubleshooterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem;
        private System.Windows.Forms.Label labelDiscussThisVersion;
    }
}
