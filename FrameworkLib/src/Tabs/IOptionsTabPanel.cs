/*
 * Contract for a panel hosted in an options tab control, giving its ID, caption, image, preferred
 * height and framework reference, with OnShow called on display.
 */
using System.Drawing;
using CalvaTro;

namespace FrameworkLib.Tabs
{
    public interface IOptionsTabPanel
    {
        bool IsOpen { get; set; }
        string TabID { get; }
        string TabCaption { get; }
        Image TabImage { get; }
        int PreferredHeight { get; }
        IFramework Framework { get; set; }
        OptionsTabsControl TabsControl { get; set; }

        void OnShow();
    }
}
