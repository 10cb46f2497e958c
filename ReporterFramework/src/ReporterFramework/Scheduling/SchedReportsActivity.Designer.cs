namespace ReporterFramework.Scheduling
{
    partial class SchedReportsActivity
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedReportsActivity));
            this.lvSchedRepsActivity = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colRepName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picbIcon = new System.Windows.Forms.PictureBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTopMargin = new System.Windows.Forms.Panel();
            this.ctxtMnuSchedActivity = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClear = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstRepTypes = new System.Windows.Forms.ImageList(this.components);
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbIcon)).BeginInit();
            this.ctxtMnuSchedActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvSchedRepsActivity
            // 
            this.lvSchedRepsActivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSchedRepsActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colType,
            this.colRepName,
            this.colDescription});
            this.lvSchedRepsActivity.ContextMenuStrip = this.ctxtMnuSchedActivity;
            this.lvSchedRepsActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSchedRepsActivity.FullRowSelect = true;
            this.lvSchedRepsActivity.LargeImageList = this.imglstRepTypes;
            this.lvSchedRepsActivity.Location = new System.Drawing.Point(0, 67);
            this.lvSchedRepsActivity.Name = "lvSchedRepsActivity";
            this.lvSchedRepsActivity.Size = new System.Drawing.Size(896, 346);
            this.lvSchedRepsActivity.SmallImageList = this.imglstRepTypes;
            this.lvSchedRepsActivity.TabIndex = 1;
            this.lvSchedRepsActivity.UseCompatibleStateImageBehavior = false;
            this.lvSchedRepsActivity.View = System.Windows.Forms.View.Details;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 160;
            // 
            // colRepName
            // 
            this.colRepName.Text = "Report Name";
            this.colRepName.Width = 172;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 139;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 467;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.picbIcon);
            this.pnlHeader.Controls.Add(this.lblDescription);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(896, 67);
            this.pnlHeader.TabIndex = 4;
            // 
            // picbIcon
            // 
            this.picbIcon.Image = ReporterFramework.Properties.Resources.repSchedIcon;
            this.picbIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picbIcon.Location = new System.Drawing.Point(15, 10);
            this.picbIcon.Name = "picbIcon";
            this.picbIcon.Size = new System.Drawing.Size(48, 48);
            this.picbIcon.TabIndex = 6;
            this.picbIcon.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(79, 38);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(191, 13);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Manage LANguard Scheduled Reports";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(75, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(298, 24);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "LANDETRO LANguard Scheduled Reports";
            // 
            // pnlTopMargin
            // 
            this.pnlTopMargin.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTopMargin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMargin.Location = new System.Drawing.Point(0, 67);
            this.pnlTopMargin.Name = "pnlTopMargin";
            this.pnlTopMargin.Size = new System.Drawing.Size(896, 1);
            this.pnlTopMargin.TabIndex = 5;
            // 
            // ctxtMnuSchedActivity
            // 
            this.ctxtMnuSchedActivity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRefresh,
            this.toolStripSeparator1,
            this.mniClear});
            this.ctxtMnuSchedActivity.Name = "ctxtMnuSchedList";
            this.ctxtMnuSchedActivity.Size = new System.Drawing.Size(114, 54);
            // 
            // mniRefresh
            // 
            this.mniRefresh.Name = "mniRefresh";
            this.mniRefresh.Size = new System.Drawing.Size(113, 22);
            this.mniRefresh.Text = "&Refresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(110, 6);
            // 
            // mniClear
            // 
            this.mniClear.Name = "mniClear";
            this.mniClear.Size = new System.Drawing.Size(113, 22);
            this.mniClear.Text = "&Clear";
            // 
            // imglstRepTypes
            // 
            this.imglstRepTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstRepTypes.ImageStream")));
            this.imglstRepTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstRepTypes.Images.SetKeyName(0, "logInfo.png");
            this.imglstRepTypes.Images.SetKeyName(1, "logWarning.png");
            this.imglstRepTypes.Images.SetKeyName(2, "logError.png");
            this.imglstRepTypes.Images.SetKeyName(3, "logSuccess.png");
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 2000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // SchedReportsActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTopMargin);
            this.Controls.Add(this.lvSchedRepsActivity);
            this.Controls.Add(this.pnlHeader);
            this.Name = "SchedReportsActivity";
            this.Size = new System.Drawing.Size(896, 413);
            this.Load += new System.EventHandler(this.SchedReportsActivity_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbIcon)).EndInit();
            this.ctxtMnuSchedActivity.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvSchedRepsActivity;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colRepName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.PictureBox picbIcon;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlTopMargin;
        private System.Windows.Forms.ContextMenuStrip ctxtMnuSchedActivity;
        private System.Windows.Forms.ToolStripMenuItem mniRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniClear;
        private System.Windows.Forms.ImageList imglstRepTypes;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
