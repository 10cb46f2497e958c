/*
 * Shows a WPF loading animation inside a WinForms control: starting it captures the screen area
 * under the host, washes it with translucent white, and uses that image as the host's background
 * so the animation appears over a faded snapshot. StopAnimation stops only the WPF animation.
 */
namespace CommonUtilsWPF.UserControls {
    using System.Windows.Forms;
    using System.Drawing;


    public partial class LoadingPanel: UserControl {

        private Bitmap m_bmp;
        /// <summary>
        /// Lives only inside StartAnimation; it is disposed at the end of that method, so
        /// DrawSemiOpaqueRectangle must be called before then.
        /// </summary>
        private Graphics m_gpx;
        private System.Windows.Rect m_rect;

        public LoadingPanel() {
            InitializeComponent();
        }

        /// <summary>
        /// This will just draw a semi-transparent square the same size as the control,
        /// with the white color.
        /// </summary>
        private void DrawSemiOpaqueRectangle() {
            // Alpha 200 of 255 leaves about a fifth of the captured pixels showing through the
            // white.
            SolidBrush semiTransGrayBrush = new SolidBrush(Color.FromArgb(200, Color.White));
            m_gpx.FillRectangle(semiTransGrayBrush, new Rectangle((int) m_rect.X, (int) m_rect.Y, (int) m_rect.Width, (int) m_rect.Height));
            this.BackColor = Color.FromArgb(220, Color.White);
        }

        public void StartAnimation() {
            // The guard stops a second call from capturing the already faded screen again.
            if(!wpfLoadingCtrl.IsAnimationRunning) {
                wpfLoadingCtrl.StartAnimation();

                // Copy part of the current screen to a Bitmap object.
                m_bmp = new Bitmap(ehMain.Width, ehMain.Height);
                m_gpx = Graphics.FromImage(m_bmp);
                // CopyFromScreen takes screen coordinates, so the host's position is converted
                // from client coordinates first.
                Point ehScreenP = PointToScreen(ehMain.Location);
                m_gpx.CopyFromScreen(ehScreenP.X, ehScreenP.Y, 0, 0, ehMain.Size);
                m_rect = new System.Windows.Rect(0, 0, m_bmp.Width, m_bmp.Height);
                DrawSemiOpaqueRectangle();

                ehMain.BackgroundImage = m_bmp;
                m_gpx.Dispose();
                ehMain.BackColor = Color.White;
                ehMain.BringToFront();

            }
        }

        public void StopAnimation() {
            if(wpfLoadingCtrl.IsAnimationRunning) {
                wpfLoadingCtrl.StopAnimation();
            }
        }

    }
}
