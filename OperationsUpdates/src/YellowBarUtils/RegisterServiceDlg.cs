using System;
using System.Drawing;
using System.Windows.Forms;

namespace YellowBarUtils
{
    /// <summary>
    /// Asks for the account the attendant service is to run as, "DOMAIN\user" or "user" (a local
    /// account, domain "."). Closing with OK needs an account name; user and domain then hold its
    /// two parts.
    /// </summary>
    public class RegisterServiceDlg : Form
    {
        internal readonly TextBox txtAccount = new TextBox();

        public string user = string.Empty;
        public string domain = string.Empty;

        public RegisterServiceDlg()
        {
            Label label = new Label { Text = "Account (DOMAIN\\user):", Location = new Point(10, 14), AutoSize = true };
            txtAccount.SetBounds(150, 10, 200, 20);
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 45) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 45) };
            Controls.AddRange(new Control[] { label, txtAccount, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingLsapi.ATTENDANT_DISPLAYNAME);
            FormClosing += RegisterServiceDlg_FormClosing;
        }

        private void RegisterServiceDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is parsed; Cancel or the close box leaves user and domain as they
            // were.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            string account = txtAccount.Text.Trim();
            int slash = account.IndexOf('\\');
            // "CORP\svc" gives domain "CORP", user "svc". With no backslash, slash is -1 and the
            // whole text is the user. With a leading one ("\svc"), slash is 0 and the domain is
            // ".".
            domain = slash > 0 ? account.Substring(0, slash) : ".";
            user = account.Substring(slash + 1);
            // The dialog stays open while the user part is empty, as for "" or "CORP\".
            e.Cancel = user.Length == 0;
        }
    }
}
