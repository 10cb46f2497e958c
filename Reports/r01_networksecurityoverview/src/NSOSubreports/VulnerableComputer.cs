/*
 * Pairs a vulnerability-level image with display text; both can be changed after construction.
 */
using System.Drawing;

namespace NSOSubreports
{
    public class VulnerableComputer
    {
        public Image VLImage { get; set; }
        public string Text { get; set; }
        public VulnerableComputer(Image image, string text)
        {
            Text = text;
            VLImage = image;
        }
    }
}
