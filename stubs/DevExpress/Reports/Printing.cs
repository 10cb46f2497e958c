// Stands in for the report-model types of DevExpress XtraPrinting (no registry serves DevExpress):
// plain values kept as the report designers set them.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, BottomLeft, BottomRight }

    public enum ImageSizeMode { StretchImage, CenterImage }

    public enum ImageAlignment { MiddleCenter }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
