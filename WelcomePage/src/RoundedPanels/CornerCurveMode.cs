/*
 * Bit flags naming which corners of a shape are curved. Each corner has its own bit, and the named
 * members are ORs of those bits, so every mix of the four corners has a name.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing.Drawing2D;

namespace RoundedPanels
{
    [Flags]
    enum CornerCurveMode
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        TopLeft_TopRight = TopLeft | TopRight,
        BottomLeft = 4,
        TopLeft_BottomLeft = TopLeft | BottomLeft,
        TopRight_BottomLeft = TopRight | BottomLeft,
        TopLeft_TopRight_BottomLeft = TopLeft | TopRight | BottomLeft,
        BottomRight = 8,
        BottomRight_TopLeft = BottomRight | TopLeft,
        BottomRight_TopRight = BottomRight | TopRight,
        BottomRight_TopLeft_TopRight = BottomRight_TopLeft | TopRight,
        BottomRight_BottomLeft = BottomRight | BottomLeft,
        BottomRight_TopLeft_BottomLeft = BottomRight | TopLeft | BottomLeft,
        BottomRight_TopRight_BottomLeft = BottomRight | TopRight | BottomLeft,
        /// <summary>
        /// All is 1|2|4|8 = 15, with every corner bit set.
        /// </summary>
        All = BottomRight_TopLeft_TopRight | BottomLeft
    }
}
