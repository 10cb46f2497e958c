using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CSharpCustomPanelControl
{
    /// <summary>
    /// A panel filled with a gradient from BackColor to BackColor2 in the direction GradientMode
    /// names (None: BackColor alone).
    /// </summary>
    internal class CustomPanel : Panel
    {
        private Color backColor2 = Color.White;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            if (gradientMode == LinearGradientMode.None || bounds.Width <= 0 || bounds.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            // Horizontal, Vertical and the two diagonals have the framework's values.
            using (Brush brush = new LinearGradientBrush(bounds, BackColor, backColor2, (System.Drawing.Drawing2D.LinearGradientMode)gradientMode))
            {
                e.Graphics.FillRectangle(brush, bounds);
            }
        }
    }
}
