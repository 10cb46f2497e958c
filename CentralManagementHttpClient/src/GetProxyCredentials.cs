/*
 * A fixed-size dialog that collects a user name and a password. The caller shows it and then reads
 * User and Password from the text boxes once it closes. The title names the proxy, or the
 * requested host when no proxy address is known, and Enter or Escape answers OK or Cancel.
 */
using System.Net;
using System.Windows.Forms;

namespace CentralManagementHttpClient
{
    /// <summary>
    /// Asks the user for the credentials of the proxy that refused the request (407).
    /// </summary>
    class GetProxyCredentials : Form
    {
        private readonly TextBox userTextBox = new TextBox { Left = 100, Top = 12, Width = 180 };
        private readonly TextBox passwordTextBox = new TextBox { Left = 100, Top = 40, Width = 180, UseSystemPasswordChar = true };

        public GetProxyCredentials(WebRequest webRequest)
        {
            // A WebProxy with an address gives its authority, e.g. proxy:8080; a null proxy,
            // another IWebProxy type or a null address falls back to the request's host.
            Text = webRequest.Proxy is WebProxy proxy && proxy.Address != null ? proxy.Address.Authority : webRequest.RequestUri.Host;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 124, Top = 72 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 205, Top = 72 };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User name:", Left = 12, Top = 15, Width = 85 }, userTextBox,
                new Label { Text = "Password:", Left = 12, Top = 43, Width = 85 }, passwordTextBox, ok, cancel
            });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string User => userTextBox.Text;

        public string Password => passwordTextBox.Text;
    }
}
