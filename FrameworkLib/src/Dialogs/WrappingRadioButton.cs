/*
 * Sizes a radio button so that its text word-wraps within the button's width, or within the
 * proposed width when the button is no wider than the glyph. Its height is set again whenever the
 * text or the size changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WrappingControls
{
    /// <summary>
    /// A radio button whose text wraps to the width it is given, growing in height.
    /// </summary>
    public class WrappingRadioButton : RadioButton
    {
        private const int GlyphWidth = 20;

        public override Size GetPreferredSize(Size proposedSize)
        {
            // A width of 20 or less leaves no room for text beside the glyph, so the base size is
            // used. At width 220, for example, the text is measured in 200 pixels.
            int width = Width > GlyphWidth ? Width : proposedSize.Width;
            if (width <= GlyphWidth)
                return base.GetPreferredSize(proposedSize);
            Size text = TextRenderer.MeasureText(Text, Font, new Size(width - GlyphWidth, int.MaxValue), TextFormatFlags.WordBreak);
            return new Size(width, System.Math.Max(text.Height, base.GetPreferredSize(proposedSize).Height) + Padding.Vertical);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // Size.Empty proposes a width of 0, so the current Width decides the wrap.
            Height = GetPreferredSize(Size.Empty).Height;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            int height = GetPreferredSize(Size.Empty).Height;
            // Height is only set when it differs, so the size change it raises does not set it
            // again.
            if (height != Height)
                Height = height;
        }
    }
}
