/*
 * Lets a tab control hide its tab headers at run time. It intercepts the message that adjusts the
 * page area, so pages can fill the control, while the designer still shows the headers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RemediationCenter
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class TabControlEx : TabControl
    {
        [Description("Gets or sets a value indicating whether the tab headers should be drawn")]
        [DefaultValue(true)]
        public bool ShowTabHeaders { get; set; }

        public TabControlEx()
        {
            ShowTabHeaders = true;
        }

        protected override void WndProc(ref Message m)
        {
            const int TCM_ADJUSTRECT = 0x1328;
            if (this.ShowTabHeaders == false && m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
            {
                // Returning here skips the base adjustment, so the page rectangle covers the
                // header strip.
                m.Result = (IntPtr) 1;
                return;
            }
            base.WndProc(ref m);
        }
    }

}
