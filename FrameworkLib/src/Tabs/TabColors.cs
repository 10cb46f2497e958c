using System.Drawing;

namespace FrameworkLib.Tabs
{
    /// <summary>
    /// Provides a set of colors to be applied in the TabControl tabs
    /// </summary>
    public static class TabColors
    {
        /// <summary>
        /// These are mutable static fields, so assigning one changes the colour for every tab drawn
        /// afterwards.
        /// </summary>
        public static Color COLOR_TAB_Selected = Color.Wheat;       // Selected Tab color
        public static Color COLOR_TAB_Hover = Color.PapayaWhip;     // Mouse hover color
        public static Color COLOR_TAB_NotSelected = Color.White;
    }
}
