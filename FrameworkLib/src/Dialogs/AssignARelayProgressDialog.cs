/*
 * Shows a fixed-size progress window with no control box. It holds a DevExpress progress bar and a
 * caption label, and the caller drives both through two properties. Sizes, text and images come
 * from the form's resource file.
 */
namespace FrameworkLib.Dialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class AssignARelayProgressDialog : Form
    {
        private System.ComponentModel.IContainer components = null;

        private ProgressBarControl pgbProgress;

        private System.Windows.Forms.Label lblProgressDescription;

        public string ProgressDescription
        {
            get { return lblProgressDescription.Text; }
            set { lblProgressDescription.Text = value; }
        }

        /// <summary>
        /// Reads Position but writes EditValue, so the bar takes the new value through its editor
        /// value.
        /// </summary>
        public int ProgressPosition
        {
            get { return pgbProgress.Position; }
            set { pgbProgress.EditValue = value; }
        }

        public AssignARelayProgressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only when called from Dispose, not from the
        /// finalizer.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignARelayProgressDialog));
            this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.pgbProgress, "pgbProgress");
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Properties.AccessibleDescription = resources.GetString("pgbProgress.Properties.AccessibleDescription");
            this.pgbProgress.Properties.AccessibleName = resources.GetString("pgbProgress.Properties.AccessibleName");
            this.pgbProgress.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pgbProgress.Properties.Appearance.GradientMode")));
            this.pgbProgress.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pgbProgress.Properties.Appearance.Image")));
            this.pgbProgress.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pgbProgress.Properties.AppearanceDisabled.GradientMode")));
            this.pgbProgress.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("pgbProgress.Properties.AppearanceDisabled.Image")));
            this.pgbProgress.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pgbProgress.Properties.AppearanceFocused.GradientMode")));
            this.pgbProgress.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("pgbProgress.Properties.AppearanceFocused.Image")));
            this.pgbProgress.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pgbProgress.Properties.AppearanceReadOnly.GradientMode")));
            this.pgbProgress.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("pgbProgress.Properties.AppearanceReadOnly.Image")));
            this.pgbProgress.Properties.AutoHeight = ((bool)(resources.GetObject("pgbProgress.Properties.AutoHeight")));
            this.pgbProgress.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.pgbProgress.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pgbProgress.Properties.ShowTitle = true;
            resources.ApplyResources(this.lblProgressDescription, "lblProgressDescription");
            this.lblProgressDescription.AutoEllipsis = true;
            this.lblProgressDescription.Name = "lblProgressDescription";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblProgressDescription);
            this.Controls.Add(this.pgbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgProgressRemediate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
