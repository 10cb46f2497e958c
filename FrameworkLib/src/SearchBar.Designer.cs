namespace FrameworkLib
{
    partial class SearchBar
    {
        public FrameworkLib.Search.UpperStatusBar bar;

        public FrameworkLib.Search.UpperStatusBar Bar
        {
            get
            {
                if (this.bar == null)
                {
                    NorveRio.LANDETROLog.LogError("Uppers status bar was requested before being created!");
                }
                return this.bar;
            }
        }

        public bool RereshContentVisible
        {
            set { this.bar.RereshContentVisible = value; }
            get { return bar.RereshContentVisible; }
        }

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
            this.ehSearchBar = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // ehSearchBar
            // 
            this.ehSearchBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehSearchBar.Location = new System.Drawing.Point(0, 0);
            this.ehSearchBar.Name = "ehSearchBar";
            this.ehSearchBar.Size = new System.Drawing.Size(600, 28);
            this.ehSearchBar.TabIndex = 0;
            this.ehSearchBar.Text = "elementHost1";
            this.ehSearchBar.Child = null;
            // 
            // SearchBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ehSearchBar);
            this.Name = "SearchBar";
            this.Size = new System.Drawing.Size(600, 28);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Integration.ElementHost ehSearchBar;


    }
}
