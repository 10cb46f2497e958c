namespace WelcomePage
{
    partial class NewsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsControl));
            this.pnlPicture = new System.Windows.Forms.Panel();
            this.pcNews = new System.Windows.Forms.PictureBox();
            this.pnlNewsContent = new System.Windows.Forms.Panel();
            this.lblReadMore = new System.Windows.Forms.LinkLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblCompareWidth = new System.Windows.Forms.Label();
            this.pnlPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNews)).BeginInit();
            this.pnlNewsContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPicture
            // 
            this.pnlPicture.Controls.Add(this.pcNews);
            resources.ApplyResources(this.pnlPicture, "pnlPicture");
            this.pnlPicture.Name = "pnlPicture";
            // 
            // pcNews
            // 
            resources.ApplyResources(this.pcNews, "pcNews");
            this.pcNews.Name = "pcNews";
            this.pcNews.TabStop = false;
            // 
            // pnlNewsContent
            // 
            resources.ApplyResources(this.pnlNewsContent, "pnlNewsContent");
            this.pnlNewsContent.Controls.Add(this.lblReadMore);
            this.pnlNewsContent.Controls.Add(this.lblDescription);
            this.pnlNewsContent.Controls.Add(this.lblTitle);
            this.pnlNewsContent.Controls.Add(this.lblDate);
            this.pnlNewsContent.Name = "pnlNewsContent";
            // 
            // lblReadMore
            // 
            this.lblReadMore.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblReadMore, "lblReadMore");
            this.lblReadMore.Name = "lblReadMore";
            this.lblReadMore.TabStop = true;
            this.lblReadMore.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblReadMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReadMe_LinkClicked);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.MouseEnter += new System.EventHandler(this.lblDescription_MouseEnter);
            this.lblDescription.MouseLeave += new System.EventHandler(this.lblDescription_MouseLeave);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblCompareWidth
            // 
            resources.ApplyResources(this.lblCompareWidth, "lblCompareWidth");
            this.lblCompareWidth.Name = "lblCompareWidth";
            // 
            // NewsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlNewsContent);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.lblCompareWidth);
            this.Name = "NewsControl";
            this.SizeChanged += new System.EventHandler(this.NewsControl_SizeChanged);
            this.pnlPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNews)).EndInit();
            this.pnlNewsContent.ResumeLayout(false);
            this.pnlNewsContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlPicture;
        private System.Windows.Forms.Panel pnlNewsContent;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pcNews;
        private System.Windows.Forms.LinkLabel lblReadMore;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblCompareWidth;
    }
}
