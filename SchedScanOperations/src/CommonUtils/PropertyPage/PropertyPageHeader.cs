using System.Drawing;
using System.Windows.Forms;

namespace CommonUtils.PropertyPage
{
    /// <summary>
    /// The title line at the top of a property page: its image on the left, then its text.
    /// </summary>
    public class PropertyPageHeader : Label
    {
        public PropertyPageHeader()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleLeft;
            Padding = new Padding(40, 0, 0, 0);
        }
    }
}
