using System.Windows.Controls;
using System.Windows.Media;

namespace ImageSnappingToPixels
{
    /// <summary>
    /// An image drawn on whole device pixels, so small icons stay sharp (the filter panel's button
    /// icons).
    /// </summary>
    public class Bitmap : Image
    {
        public Bitmap()
        {
            SnapsToDevicePixels = true;
            Stretch = Stretch.None;
            RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.NearestNeighbor);
        }
    }
}
