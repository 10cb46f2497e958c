/*
 * Shows a WPF loading animation in an ElementHost over a faded snapshot of the screen.
 * StartAnimation restarts the animation, copies the screen area under the host into a bitmap and
 * washes it with translucent white. It then sets the bitmap as the host's background and brings
 * the host to the front, while StopAnimation only stops the animation.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReporterFramework
{
    public partial class LoadingPanel : UserControl
    {
        private Bitmap m_bmp;
        private Graphics m_gpx;
        private System.Windows.Rect m_rect;

        public LoadingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs m_gpx and m_rect from StartAnimation, before m_gpx is disposed. Alpha 200 of 255
        /// leaves the snapshot faintly visible.
        /// </summary>
        private void DrawSemiOpaqueRectangle()
        {
            SolidBrush myBr = new SolidBrush(Color.FromArgb(200, Color.White));
            m_gpx.FillRectangle(myBr, new Rectangle((int)m_rect.X, (int)m_rect.Y, (int)m_rect.Width, (int)m_rect.Height));
            this.BackColor = Color.FromArgb(220, Color.White);
        }

        public void StartAnimation()
        {
            if (this.wpfLoadingCtrl.IsAnimationRunning)
            {
                this.wpfLoadingCtrl.StopAnimation();
            }
            this.wpfLoadingCtrl.StartAnimation();

            m_bmp = new Bitmap(this.ehMain.Width, this.ehMain.Height);
            m_gpx = Graphics.FromImage(m_bmp);
            Point point = this.PointToScreen(this.ehMain.Location);
            // Captures whatever is on screen at the host's position at this moment, before the
            // host is brought to the front.
            m_gpx.CopyFromScreen(point.X, point.Y, 0, 0, this.ehMain.Size);
            this.m_rect = new System.Windows.Rect(0.0, 0.0, (double)m_bmp.Width, (double)m_bmp.Height);
            this.DrawSemiOpaqueRectangle();
            this.ehMain.BackgroundImage = m_bmp;
            // The bitmap stays in use as the background, so only its Graphics is released.
            m_gpx.Dispose();
            this.ehMain.BackColor = Color.White;
            this.ehMain.BringToFront();
        }

        public void StopAnimation()
        {
            if (this.wpfLoadingCtrl.IsAnimationRunning)
            {
                this.wpfLoadingCtrl.StopAnimation();
            }
        }
    }
}
