using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CSharpCustomPanelControl
{
    /// <summary>
    /// Curve mode that can apply rounding for the corner of linear gradient border,
    /// the combine the corner include Top-Left, Top-Right, Bottom-Left and Bottom-Right using flag.
    /// </summary>
    [Flags]
    public enum CornerCurveMode
    {
        /// <summary>
        /// Members take implicit values 0 to 15. Each single corner is one bit (TopLeft 1, TopRight
        /// 2, BottomLeft 4, BottomRight 8), so the named combinations equal their OR: TopLeft |
        /// TopRight is 3, which is TopLeft_TopRight, and All is 15. Inserting or reordering members
        /// breaks this mapping.
        /// </summary>
        None,
        TopLeft,
        TopRight,
        TopLeft_TopRight,
        BottomLeft,
        TopLeft_BottomLeft,
        TopRight_BottomLeft,
        TopLeft_TopRight_BottomLeft,
        BottomRight,
        BottomRight_TopLeft,
        BottomRight_TopRight,
        BottomRight_TopLeft_TopRight,
        BottomRight_BottomLeft,
        BottomRight_TopLeft_BottomLeft,
        BottomRight_TopRight_BottomLeft,
        All
    };

    /// <summary>
    /// Directions that can be used to fill the linear gradient border of Panel.
    /// </summary>
    public enum LinearGradientMode
    {
        /// <summary>
        /// Inside this namespace, this enum takes the place of
        /// System.Drawing.Drawing2D.LinearGradientMode even though that namespace is imported. None
        /// (4) has no counterpart in the framework enum, so it must be handled before any
        /// conversion.
        /// </summary>
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal,
        None
    };
}
