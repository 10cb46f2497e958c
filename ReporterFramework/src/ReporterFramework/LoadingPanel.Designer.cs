namespace ReporterFramework
{
    partial class LoadingPanel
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
            this.ehMain = new System.Windows.Forms.Integration.ElementHost();
            this.wpfLoadingCtrl = new ReporterFramework.WPFLoading(Properties.Resources.IDS_Loading);
            this.SuspendLayout();
            // 
            // ehMain
            // 
            this.ehMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehMain.Location = new System.Drawing.Point(0, 0);
            this.ehMain.Name = "ehMain";
            this.ehMain.Size = new System.Drawing.Size(150, 150);
            this.ehMain.TabIndex = 0;
            this.ehMain.Text = "elementHost1";
            this.ehMain.Child = wpfLoadingCtrl;
            // 
            // LoadingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ehMain);
            this.Name = "LoadingPanel";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost ehMain;

        private WPFLoading wpfLoadingCtrl;
    }
}
