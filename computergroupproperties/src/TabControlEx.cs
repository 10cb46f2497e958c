/*
 * A tab control whose tab headers can be hidden. When ShowTabHeaders is false and the control is
 * not in designer mode, window message 0x1328 is answered with result 1 instead of going to the
 * base control. Every other message, and every message in designer mode, is passed to the base
 * WndProc.
 */
namespace computergroupproperties
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public class TabControlEx : System.Windows.Forms.TabControl
    {
        [DefaultValue(true), Description("Gets or sets a value indicating whether the tab headers should be drawn")]
        public bool ShowTabHeaders { get; set; } = true;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The designer check keeps the headers visible while the form is being edited.
            if (!this.ShowTabHeaders && ((m.Msg == 0x1328) && !base.DesignMode))
            {
                m.Result = new IntPtr(1);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
