using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace computergroupproperties
{
    /// <summary>
    /// Modal "please wait" box shown while a background worker runs; the worker's completion handler
    /// closes it. RequestClosing, set when that handler ran before the box was shown, closes it as
    /// soon as it appears. Cancel asks backgroundWorkerProgress to stop (the box then waits for the
    /// worker to finish) or, with no worker attached, closes the box with DialogResult.Cancel.
    /// </summary>
    public class dlgThreadProgress : Form
    {
        public BackgroundWorker backgroundWorkerProgress;

        public bool RequestClosing { get; set; }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public bool CancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        private Label lblDescription;
        private ProgressBar pbProgress;
        private Button btnCancel;

        public dlgThreadProgress()
        {
            lblDescription = new Label { Location = new Point(12, 12), Size = new Size(336, 32) };
            pbProgress = new ProgressBar { Location = new Point(12, 50), Size = new Size(336, 16), Style = ProgressBarStyle.Marquee };
            btnCancel = new Button { Location = new Point(273, 76), Size = new Size(75, 23), Text = Properties.Resources.IDS_CancelButtonThreadProgress };
            btnCancel.Click += btnCancel_Click;
            ClientSize = new Size(360, 110);
            Controls.AddRange(new Control[] { lblDescription, pbProgress, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LoadBrandingLSAPI.LoadBrandingString((int)LSS_String.IDS_MANAGER);
            Shown += (s, e) => { if (RequestClosing) Close(); };
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerProgress != null && backgroundWorkerProgress.IsBusy && backgroundWorkerProgress.WorkerSupportsCancellation)
            {
                backgroundWorkerProgress.CancelAsync();
                btnCancel.Enabled = false;
                Description = Properties.Resources.IDS_ClosingThreadProgress;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
