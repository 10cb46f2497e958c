/*
 * Panel that paints through an off-screen buffer, all in one WM_PAINT pass, to reduce flicker.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
namespace WelcomePage.ThirdParty
{
    class DoubleBufferPanel : PanelControl
    {
        public DoubleBufferPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }
    }
}
