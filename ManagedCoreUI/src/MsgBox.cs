/*
 * Wraps MessageBox.Show so each overload uses the branded product name as the title; the branding
 * object is created once when the class is first used and queried on each call.
 */
using System.Windows.Forms;
using Branding;

namespace ManagedCoreUI
{
    public class MsgBox
    {
        /// <summary>
        /// Created once by the static initializer and shared by all overloads.
        /// </summary>
        static IBranding branding = BrandingFactory.Make();
        private static string GetMessageBoxTitle() { return branding.GetString(BrandingID.ProductName); }

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, GetMessageBoxTitle(), buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, GetMessageBoxTitle(), buttons, icon);
        }

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, GetMessageBoxTitle(), buttons, icon, defaultButton);
        }
    }
}
