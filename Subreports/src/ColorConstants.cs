/*
 * Holds a shared chart palette as static read-only System.Drawing colors: a set of base RGB
 * colors, plus variants that reuse those RGB values with an explicit alpha. The opaque variants
 * use alpha 255 and the transparent ones use 140. Color.FromArgb(alpha, baseColor) keeps the red,
 * green and blue of the base color and replaces only its alpha.
 */
using System.Drawing;
namespace Subreports {
    public static class ColorConstants {
        /// <summary>
        /// 255 is the maximum alpha, so colors built with it are fully opaque.
        /// </summary>
        const int COLOR_ALPHA_BLENDING = 255;
        /// <summary>
        /// 140 out of 255 gives about 55% opacity, which lets overlapping chart areas show through.
        /// </summary>
        const int COLOR_ALPHA_BLENDINGHARD = 140;
        /// <summary>
        /// Static initializers run in textual order, so these base colors must stay above the
        /// fields derived from them; otherwise those fields would read an empty default Color.
        /// </summary>
        public static readonly Color RED_MODERN = Color.FromArgb(214, 40, 40);
        public static readonly Color YELLOW_MODERN = Color.FromArgb(252, 191, 73);
        public static readonly Color ORANGE_MODERN = Color.FromArgb(247, 127, 0);
        public static readonly Color GREEN_MODERN = Color.FromArgb(127, 184, 0);
        public static readonly Color BLUE_MODERN = Color.FromArgb(52, 138, 167);
        public static readonly Color VIOLET_MODERN = Color.FromArgb(81, 59, 86);
        public static readonly Color DARKBLUE_MODERN = Color.FromArgb(0, 48, 73);

        // colori principali per il charting
        public static readonly Color COLOR_RED = Color.FromArgb(COLOR_ALPHA_BLENDING, RED_MODERN);
        /// <summary>
        /// Unlike its neighbours, this red is a fixed RGB value and is not derived from RED_MODERN.
        /// </summary>
        public static readonly Color COLOR_REDPURE = Color.FromArgb(253, 0, 0);
        public static readonly Color COLOR_REDTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, RED_MODERN);
        public static readonly Color COLOR_YELLOW = Color.FromArgb(COLOR_ALPHA_BLENDING, YELLOW_MODERN);
        public static readonly Color COLOR_YELLOWTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, YELLOW_MODERN);
        public static readonly Color COLOR_ORANGE = Color.FromArgb(COLOR_ALPHA_BLENDING, ORANGE_MODERN);
        public static readonly Color COLOR_GREEN = Color.FromArgb(COLOR_ALPHA_BLENDING, GREEN_MODERN);
        public static readonly Color COLOR_GREENTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, GREEN_MODERN);
        public static readonly Color COLOR_BLUE = Color.FromArgb(COLOR_ALPHA_BLENDING, BLUE_MODERN);
        public static readonly Color COLOR_VIOLET = Color.FromArgb(COLOR_ALPHA_BLENDING, VIOLET_MODERN);
        public static readonly Color COLOR_DARKBLUE = Color.FromArgb(COLOR_ALPHA_BLENDING, DARKBLUE_MODERN);

        /// <summary>
        /// Applying an alpha to named system colors gives plain ARGB colors, so the results no
        /// longer report themselves as known colors.
        /// </summary>
        public static readonly Color COLOR_GRAY = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Gray);
        public static readonly Color COLOR_BROWN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.RosyBrown);
        public static readonly Color COLOR_LIGHTGREEN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.LightGreen);
        public static readonly Color COLOR_OLIVE = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Olive);
        public static readonly Color COLOR_SILVER = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Silver);
    }
}
