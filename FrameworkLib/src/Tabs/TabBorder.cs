using System.Drawing;
using System.Windows.Forms;

namespace FrameworkLib.Tabs
{
    /// <summary>
    /// The divider drawn between option tabs: a vertical line of the border colour in the middle
    /// of the control, inset by the given margins, on the back colour. The selected tab's borders
    /// reach the top (TopIndent 0).
    /// </summary>
    public class TabBorder : Control
    {
        private Padding inset;
        private readonly Color borderColor;

        public TabBorder(int left, int top, int right, int bottom, Color borderColor, Color backColor)
        {
            inset = new Padding(left, top, right, bottom);
            this.borderColor = borderColor;
            BackColor = backColor;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int TopIndent
        {
            get { return inset.Top; }
            set { inset.Top = value; }
        }

        /// <summary>
        /// Draws the border again after its indents changed.
        /// </summary>
        public void UpdateBorder()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = inset.Left + (Width - inset.Horizontal) / 2;
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawLine(pen, x, inset.Top, x, Height - 1 - inset.Bottom);
            }
        }
    }
}
