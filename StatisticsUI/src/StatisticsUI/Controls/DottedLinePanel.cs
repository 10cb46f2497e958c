/*
 * A small user control that paints a one-pixel dotted line through its center, either horizontally
 * or vertically, using colors held in its own properties. The constructors only set those
 * properties. The Paint handler wired up by the designer reads them on every paint, so a change
 * shows only when the control next repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace StatisticsUI.Controls
{
    public partial class DottedLinePanel : UserControl
    {
        public Color LineColor { get; set; }
        public Color BackgroundColor { get; set; }
        public bool IsVertical { get; set; }

        public DottedLinePanel()
        {
            InitializeComponent();

            LineColor = Color.DarkGray;
            BackgroundColor = Color.White;
            IsVertical = false;
        }

        public DottedLinePanel(Color lineColor, Color backColor, bool isVertical)
        {
            InitializeComponent();

            LineColor = lineColor;
            BackgroundColor = backColor;
            IsVertical = isVertical;
        }
        #region UI Operations

        private void DottedLinePanel_Paint(object sender, PaintEventArgs e)
        {
            // BackColor is copied from BackgroundColor at paint time, so the designer's white is
            // replaced by this property.
            this.BackColor = BackgroundColor;

            Pen dotPen = new Pen(LineColor, 1f);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            if (!IsVertical)
            {
                // Horizontal
                int middle = this.Height / 2;
                // Integer division places the line: the designer's height of 4 puts it at y 2, and
                // a height of 5 also gives 2.
                e.Graphics.DrawLine(dotPen, new Point(0, middle), new Point(this.Width, middle));
            }
            else
            {
                // Vertical
                int middle = this.Width / 2;
                e.Graphics.DrawLine(dotPen, new Point(middle, 0), new Point(middle, this.Height));
            }

        }
        #endregion

    }
}
