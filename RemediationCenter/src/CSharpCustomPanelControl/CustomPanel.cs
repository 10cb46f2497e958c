using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CSharpCustomPanelControl
{
    /// <summary>
    /// Panel filled with a vertical gradient from BackColor to BackColor2 inside a one-pixel
    /// border of BorderColor.
    /// </summary>
    internal class CustomPanel : Panel
    {
        public Color BorderColor { get; set; } = Color.Black;
        public Color BackColor2 { get; set; } = Color.White;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (Brush brush = new LinearGradientBrush(rect, BackColor, BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, rect);
            using (Pen pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, rect);
        }
    }
}
