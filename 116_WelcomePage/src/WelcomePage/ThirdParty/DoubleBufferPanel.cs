using DevExpress.XtraEditors;
using System.Windows.Forms;
namespace WelcomePage.ThirdParty
{
    class DoubleBufferPanel : PanelControl
    {
        public DoubleBufferPanel()
        {
            SetStyle(0, true);
            // Pushes the style bits just set onto the window handle that already exists.
            UpdateStyles();
        }
    }
}
