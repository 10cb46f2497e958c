namespace CommonUtilsWPF.UserControls {
    using System.Drawing;
    using System.Windows.Media;
    
    
    public partial class LoadingPanel {
        
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Integration.ElementHost ehMain;

        private WPFLoading wpfLoadingCtrl;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.ehMain = new System.Windows.Forms.Integration.ElementHost();
            this.wpfLoadingCtrl = new WPFLoading();
            this.SuspendLayout();

            this.ehMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehMain.Location = new System.Drawing.Point(0, 0);
            this.ehMain.Name = "ehMain";
            this.ehMain.Size = new System.Drawing.Size(150, 150);
            this.ehMain.TabIndex = 0;
            this.ehMain.Text = "elementHost1";
            this.ehMain.Child = this.wpfLoadingCtrl;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ehMain);
            this.Name = "LoadingPanel";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
