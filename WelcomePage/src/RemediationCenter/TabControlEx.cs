/*
 * Extends the WinForms tab control so its tab headers can be hidden at run time through
 * ShowTabHeaders, checked on each window message, while the designer still shows them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RemediationCenter
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class TabControlEx : TabControl
    {
        // Hide TabHeaders
        const int TCM_ADJUSTRECT = 0x1328;

        [DefaultValue(true), Description("Gets or sets a value indicating whether the tab headers should be drawn")]
        public bool ShowTabHeaders { get; set; }

        public TabControlEx()
            : base()
        {
            ShowTabHeaders = true;
        }

        protected override void WndProc(ref Message m)
        {
            if (!ShowTabHeaders && (m.Msg == TCM_ADJUSTRECT) && !DesignMode)
            {
                // Answering the adjust-rect message here instead of passing it on keeps the header
                // strip from being reserved in the page area.
                m.Result = (IntPtr)1;
                return;
            }

            base.WndProc(ref m);
        }
    }
}
