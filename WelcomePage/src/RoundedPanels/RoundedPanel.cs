/*
 * Draws a home-page tile on a transparent control. Every property setter calls Invalidate, as do
 * changes to the title and description options, so OnPaint redraws the whole tile. OnPaint fills
 * and outlines a rounded path, then lays out the optional image and the text to the right of the
 * child controls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RoundedPanels
{
    /// <summary>
    /// A home-page tile: a panel with corners rounded by Curvature, filled with a gradient from
    /// BackColor1 to Appearance.BackColor2 (Appearance.GradientMode) inside an Appearance.BorderColor
    /// border, showing Title over Description (each in its own font and colour) to the right of
    /// its child controls.
    /// </summary>
    public class RoundedPanel : PanelControl
    {
        private Color backColor1 = Color.White;
        private int curvature;
        private string title = string.Empty;
        private string description = string.Empty;
        private Image image;

        public RoundedPanel()
        {
            // Double buffering with all painting done in WM_PAINT avoids flicker. ResizeRedraw
            // repaints after every resize, and transparent support lets the parent show outside
            // the rounded corners.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // A change to a font or colour option only takes effect on the next paint, so each
            // change forces one.
            TitleOptions.PropertyChanged += name => Invalidate();
            DescriptionOptions.PropertyChanged += name => Invalidate();
        }

        public Color BackColor1
        {
            get { return backColor1; }
            set { backColor1 = value; Invalidate(); }
        }

        public int Curvature
        {
            get { return curvature; }
            set { curvature = value; Invalidate(); }
        }

        public string Title
        {
            get { return title; }
            // Null becomes empty so that text measuring and drawing always get a string.
            set { title = value ?? string.Empty; Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value ?? string.Empty; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public PropertyStringOptions TitleOptions { get; } = new PropertyStringOptions();

        public PropertyStringOptions DescriptionOptions { get; } = new PropertyStringOptions();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 keep the border's right and bottom pixels inside the
            // control.
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = RoundedRectangle(bounds, curvature))
            {
                using (Brush brush = new LinearGradientBrush(bounds, backColor1, Appearance.BackColor2, Appearance.GradientMode))
                {
                    e.Graphics.FillPath(brush, path);
                }
                using (Pen pen = new Pen(Appearance.BorderColor))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }

            // Text starts 8 px past the right edge of the furthest visible child, or at 8 with no
            // children. A child ending at 40 gives 48, and a 32 px image then moves the text to
            // 88.
            int left = Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Right).DefaultIfEmpty(0).Max() + 8;
            if (image != null)
            {
                e.Graphics.DrawImage(image, left, 8);
                left += image.Width + 8;
            }
            Rectangle text = new Rectangle(left, 8, Width - left - 8, Height - 16);
            // The title is measured with the same word wrapping used to draw it, so the
            // description can start 4 px below however many lines the title takes.
            Size titleSize = TextRenderer.MeasureText(e.Graphics, title, TitleOptions.Font, text.Size, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, title, TitleOptions.Font, text, TitleOptions.ForeColor, TextFormatFlags.WordBreak);
            text.Y += titleSize.Height + 4;
            text.Height -= titleSize.Height + 4;
            TextRenderer.DrawText(e.Graphics, description, DescriptionOptions.Font, text, DescriptionOptions.ForeColor, TextFormatFlags.WordBreak);
        }

        private static GraphicsPath RoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            // The diameter is capped at the shorter side so opposite arcs never overlap. A
            // curvature of 20 on a tile 30 px high gives a diameter of 30, not 40.
            int diameter = System.Math.Min(radius * 2, System.Math.Min(bounds.Width, bounds.Height));
            // A curvature of zero or less, or a zero-sized rectangle, gives square corners.
            if (diameter <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            // The arcs run clockwise from the top-left corner, each sweeping 90 degrees.
            // CloseFigure then joins the last arc back to the first with a straight left edge.
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
