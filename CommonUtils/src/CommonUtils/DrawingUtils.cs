using System.Drawing;
using System.Drawing.Drawing2D;

namespace CommonUtils
{
 /// <summary>
    /// Drawing utils class to hold generic Drawing methods
    /// </summary>
    public static class DrawingUtils
    {
        /// <summary>
        /// Curve Sweep angle.
        /// </summary>
        private const int CurveSweepAngle = 90;
        /// <summary>
        /// Top-Right corner starting angle.
        /// </summary>
        private const int TopRightStartAngle = 270;
        /// <summary>
        /// Bottom-Right corner starting angle.
        /// </summary>
        private const int BottomRightStartAngle = 0;
        /// <summary>
        /// Bottom-Left corner starting angle.
        /// </summary>
        private const int BottomLeftStartAngle = 90;
        /// <summary>
        /// Top Left corner starting angle.
        /// </summary>
        private const int TopLeftStartAngle = 180;
        /// <summary>
        /// Minimum curve size when any of the corners is curved.
        /// </summary>
        private const int MinimumCurveSizeWhenAnyCornerIsCurved = 1;
        /// <summary>
        /// Minimum offset value in pixels.
        /// </summary>
        private const int MinimumOffsetInPixels = 1;
        /// <summary>
        /// Curve size multiplier.
        /// </summary>
        private const int CurveSizeMultiplier = 2;

        /// <summary>
        /// Create curved <see cref="GraphicsPath"/> according to the specified parameters.
        /// </summary>
        /// <param name="rect">The rect to apply the path on.</param>
        /// <param name="curveMode">The <see cref="CSharpCustomPanelControl.CornerCurveMode"/> flags that indicates which corners to curve.</param>
        /// <param name="curveSize">Curve size in pixel.</param>
        /// <param name="offset">The offset in pixel represent and extra path area return outside the control.</param>
        /// <returns>The curved <see cref="GraphicsPath"/> object.</returns>
        public static GraphicsPath CreateCurvedGraphicsPath(Rectangle rect, CSharpCustomPanelControl.CornerCurveMode curveMode, int curveSize, int offset)
        {
            // The path is returned to the caller, which owns it and must dispose it.
            GraphicsPath path = new GraphicsPath();

            // Create a standard rectangle path in case there is not curve to draw.
            if (curveSize == 0)
            {
                // With no curve the rectangle is shrunk by offset on every side, so a 100x50 rect
                // with offset 2 becomes 96x46 at (2,2).
                path.AddRectangle(Rectangle.Inflate(rect, -offset, -offset));
                return path;
            }
            // The right and bottom edges lose one extra pixel so the outline stays inside a rect
            // whose last pixel column is Width - 1; with Width 100 and offset 2 the right edge
            // sits at 97.
            int curveOffset = offset;
            int newWidth = rect.Width - 1 - curveOffset;
            int newHeight = rect.Height - 1 - curveOffset;
            int arcSize;

            // Top-Right
            arcSize = (curveMode & CSharpCustomPanelControl.CornerCurveMode.TopRight) != 0 ? curveSize * CurveSizeMultiplier : MinimumCurveSizeWhenAnyCornerIsCurved;
            // AddArc takes the bounding box of a full ellipse, so a curve of radius curveSize
            // needs a box twice as wide; curveSize 5 gives a 10x10 box. Uncurved corners still get
            // a 1-pixel arc so the four arcs always join into one closed figure.
            path.AddArc(newWidth - arcSize, curveOffset, arcSize, arcSize, TopRightStartAngle, CurveSweepAngle);

            // Bottom-Right
            arcSize = (curveMode & CSharpCustomPanelControl.CornerCurveMode.BottomRight) != 0 ? curveSize * CurveSizeMultiplier : MinimumCurveSizeWhenAnyCornerIsCurved;
            path.AddArc(newWidth - arcSize, newHeight - arcSize, arcSize, arcSize, BottomRightStartAngle, CurveSweepAngle);

            // Bottom-Left
            arcSize = (curveMode & CSharpCustomPanelControl.CornerCurveMode.BottomLeft) != 0 ? curveSize * CurveSizeMultiplier : MinimumCurveSizeWhenAnyCornerIsCurved;
            path.AddArc(curveOffset, newHeight - arcSize, arcSize, arcSize, BottomLeftStartAngle, CurveSweepAngle);

            // Top-Left
            arcSize = (curveMode & CSharpCustomPanelControl.CornerCurveMode.TopLeft) != 0 ? curveSize * CurveSizeMultiplier : MinimumCurveSizeWhenAnyCornerIsCurved;
            path.AddArc(curveOffset, curveOffset, arcSize, arcSize, TopLeftStartAngle, CurveSweepAngle);

            // The arcs run clockwise from top-right; closing the figure draws the last edge back
            // to the first arc.
            path.CloseFigure();
            return path;
        }
    }
}
