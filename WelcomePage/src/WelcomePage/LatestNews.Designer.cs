namespace WelcomePage
{
    partial class LatestNews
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LatestNews));
            this.pnlLatestNews = new System.Windows.Forms.Panel();
            this.lblMore = new System.Windows.Forms.LinkLabel();
            this.pnlNews = new System.Windows.Forms.Panel();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlLatestNews.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLatestNews
            // 
            this.pnlLatestNews.Controls.Add(this.lblMore);
            this.pnlLatestNews.Controls.Add(this.pnlNews);
            this.pnlLatestNews.Controls.Add(this.pnlLine);
            this.pnlLatestNews.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.pnlLatestNews, "pnlLatestNews");
            this.pnlLatestNews.Name = "pnlLatestNews";
            // 
            // lblMore
            // 
            this.lblMore.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblMore, "lblMore");
            this.lblMore.Name = "lblMore";
            this.lblMore.TabStop = true;
            this.lblMore.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMore_LinkClicked);
            // 
            // pnlNews
            // 
            resources.ApplyResources(this.pnlNews, "pnlNews");
            this.pnlNews.Name = "pnlNews";
            // 
            // pnlLine
            // 
            resources.ApplyResources(this.pnlLine, "pnlLine");
            this.pnlLine.BackColor = System.Drawing.Color.Gray;
            this.pnlLine.Name = "pnlLine";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Name = "lblTitle";
            // 
            // LatestNews
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlLatestNews);
            this.Name = "LatestNews";
            this.pnlLatestNews.ResumeLayout(false);
            this.pnlLatestNews.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlLatestNews;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlNews;
        private System.Windows.Forms.Panel pnlLine;
        private System.Windows.Forms.LinkLabel lblMore;
    }
}
