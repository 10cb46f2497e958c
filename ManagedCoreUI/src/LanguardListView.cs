/*
 * A ListView that, when IgnoreEmptySpaceMouseClicks is set, swallows left, right and middle button
 * down, up and double-click messages landing where no item is, so the base control never handles
 * them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ManagedCoreUI
{
    public class LanguardListView : ListView
    {
        const int WM_LBUTTONDOWN = 0x201;
        const int WM_LBUTTONUP = 0x202;
        const int WM_LBUTTONDBLCLK = 0x203;

        const int WM_RBUTTONDOWN = 0x204;
        const int WM_RBUTTONUP = 0x205;
        const int WM_RBUTTONDBLCLK = 0x206;

        const int WM_MBUTTONDOWN = 0x207;
        const int WM_MBUTTONUP = 0x208;
        const int WM_MBUTTONDBLCLK = 0x209;

        /// <summary>
        /// Off by default; while false every message reaches the base ListView.
        /// </summary>
        public bool IgnoreEmptySpaceMouseClicks
        {
            get;
            set;
        }

        protected override void WndProc(ref Message m)
        {
            // A message is dropped only when it is a button message, its point hits no item, and
            // the flag is on; the checks short-circuit, so HitTest runs only for button messages.
            if (IsMouseClickMessage(m) && IsEmptySpaceClick(m) && IgnoreEmptySpaceMouseClicks)
                return;

            base.WndProc(ref m);
        }

        private bool IsEmptySpaceClick(Message message)
        {
            // LParam packs client coordinates, X in the low 16 bits and Y in the high 16 bits;
            // points outside the client area or on no item count as empty space.
            Point p = new Point((int)message.LParam & 0xFFFF, (int)message.LParam >> 16);
            switch (HitTest(p).Location)
            {
                case ListViewHitTestLocations.None:
                case ListViewHitTestLocations.BelowClientArea:
                case ListViewHitTestLocations.RightOfClientArea:
                case ListViewHitTestLocations.LeftOfClientArea:
                case ListViewHitTestLocations.AboveClientArea:
                    return true;
                default:
                    return false;
            }
        }

        private static bool IsMouseClickMessage(Message message)
        {
            switch (message.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_LBUTTONUP:
                case WM_LBUTTONDBLCLK:
                case WM_RBUTTONDOWN:
                case WM_RBUTTONUP:
                case WM_RBUTTONDBLCLK:
                case WM_MBUTTONDOWN:
                case WM_MBUTTONUP:
                case WM_MBUTTONDBLCLK:
                    return true;
                default:
                    return false;
            }
        }        
    }
}
