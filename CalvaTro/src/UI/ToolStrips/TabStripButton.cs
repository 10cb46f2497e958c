/*
 * Defines the main page bar's tab button and three renderers that paint the tab bar, the sub-page
 * bar and the main menu. The overrides read their colours from DisplayInformation.ColorTable on
 * each call rather than keeping them. The tab renderer draws a tab as selected from the button's
 * Checked state; TabSelected and IsHome are only stored here.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CalvaTro.UI.ToolStrips
{
    /// <summary>
    /// A tab of the main page bar. The first tab leaves room on its left for the navigation
    /// buttons when the product uses navigation; the home tab shows its image only.
    /// </summary>
    internal class TabStripButton : ToolStripButton
    {
        private const int navigationWidth = 150;

        public TabStripButton(bool usesTree)
            : this(false, false, usesTree)
        {
        }

        public TabStripButton(bool isFirst, bool usesTree)
            : this(isFirst, false, usesTree)
        {
        }

        public TabStripButton(bool isFirst, bool isHome, bool usesTree)
        {
            IsHome = isHome;
            // The left margin is 150 only when the tab is first and usesTree is true; for example,
            // (true, false) gives 2, like every later tab. Every tab gets a top margin of 4.
            Margin = new Padding(isFirst && usesTree ? navigationWidth : 2, 4, 0, 0);
            Padding = new Padding(4, 2, 4, 2);
            // Clicking does not toggle Checked, so the selected look the renderer takes from
            // Checked changes only when code sets it.
            CheckOnClick = false;
        }

        public bool IsHome { get; private set; }

        /// <summary>
        /// Set when the tab's page is shown.
        /// </summary>
        public bool TabSelected { get; set; }
    }

    /// <summary>
    /// Draws the main page bar as tabs in the colours of the current colour table.
    /// </summary>
    internal class TabToolStripRenderer : ToolStripProfessionalRenderer
    {
        public TabToolStripRenderer()
        {
            // Square corners instead of the professional renderer's rounded strip edges.
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(DisplayInformation.ColorTable.TabStripBackground))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Replaces the base border with a single line along the strip's last pixel row.
            using (Pen pen = new Pen(DisplayInformation.ColorTable.TabStripBorder))
                e.Graphics.DrawLine(pen, 0, e.ToolStrip.Height - 1, e.ToolStrip.Width, e.ToolStrip.Height - 1);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton button = e.Item as ToolStripButton;
            Rectangle rect = new Rectangle(Point.Empty, e.Item.Size);
            // Skips zero-size items, because LinearGradientBrush throws ArgumentException for an
            // empty rectangle.
            if (rect.Width <= 0 || rect.Height <= 0)
                return;

            if (button != null && button.Checked)
            {
                // Vertical gradient running from the Begin colour at the top to the End colour at
                // the bottom.
                using (LinearGradientBrush brush = new LinearGradientBrush(rect,
                    DisplayInformation.ColorTable.SelectedTabBackgroundBegin,
                    DisplayInformation.ColorTable.SelectedTabBackgroundEnd, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, rect);
                // Width - 1 keeps the right edge inside the item, while a height of rect.Height
                // puts the bottom edge one row past the last row: for a 24-pixel tab, y runs from
                // 0 to 24.
                using (Pen pen = new Pen(DisplayInformation.ColorTable.TabStripBorder))
                    e.Graphics.DrawRectangle(pen, 0, 0, rect.Width - 1, rect.Height);
            }
            else if (e.Item.Selected)
            {
                // A highlighted tab that is not checked gets a flat fill; a tab that is neither
                // checked nor highlighted draws nothing, so the strip background shows.
                using (SolidBrush brush = new SolidBrush(DisplayInformation.ColorTable.FocusedTabBackground))
                    e.Graphics.FillRectangle(brush, rect);
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            ToolStripButton button = e.Item as ToolStripButton;
            // Set before the base call, which draws the text in e.TextColor.
            e.TextColor = button != null && button.Checked
                ? DisplayInformation.ColorTable.SelectedTabText
                : DisplayInformation.ColorTable.TabText;
            base.OnRenderItemText(e);
        }
    }

    /// <summary>
    /// Draws the sub-page bar of a main page, the selected page in bold.
    /// </summary>
    internal class SecondaryToolStripRendered : SysRenderer
    {
        public SecondaryToolStripRendered()
            : base(true)
        {
        }

        /// <summary>
        /// Same pattern as the tab bar, in the secondary colours: a full fill here and a single
        /// bottom line in the border override.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(DisplayInformation.ColorTable.SecondaryToolStripBackground))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            using (Pen pen = new Pen(DisplayInformation.ColorTable.SecondaryToolStripBorder))
                e.Graphics.DrawLine(pen, 0, e.ToolStrip.Height - 1, e.ToolStrip.Width, e.ToolStrip.Height - 1);
        }
    }

    /// <summary>
    /// Draws the main menu in the colours of the current colour table, with its two underlines.
    /// </summary>
    internal class MenuStripRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Only the MenuStrip itself gets the theme fill; drop-downs and other strips keep the
            // professional renderer's background.
            if (!(e.ToolStrip is MenuStrip))
            {
                base.OnRenderToolStripBackground(e);
                return;
            }

            using (SolidBrush brush = new SolidBrush(DisplayInformation.ColorTable.MenuStripBackground))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (!(e.ToolStrip is MenuStrip))
            {
                base.OnRenderToolStripBorder(e);
                return;
            }

            // Draws two lines at the bottom, the first underline one row above the second: with
            // Height 24, bottom is 23, so the lines fall at y 22 and 23.
            int bottom = e.ToolStrip.Height - 1;
            using (Pen first = new Pen(DisplayInformation.ColorTable.MenuStripFirstUnderline))
                e.Graphics.DrawLine(first, 0, bottom - 1, e.ToolStrip.Width, bottom - 1);
            using (Pen second = new Pen(DisplayInformation.ColorTable.MenuStripSecondUnderline))
                e.Graphics.DrawLine(second, 0, bottom, e.ToolStrip.Width, bottom);
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // This override has no MenuStrip check, so every drop-down's image margin gets the
            // theme colour.
            using (SolidBrush brush = new SolidBrush(DisplayInformation.ColorTable.MenuStripImageMargin))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }
    }
}
