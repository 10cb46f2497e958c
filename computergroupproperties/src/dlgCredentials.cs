/*
 * Shows a fixed-size credentials dialog built entirely in code, with no designer file. DomainName,
 * UserName and UserPassword read and write the controls directly. A caller sets them before
 * ShowDialog and reads them after OK. The FormClosing handler is the only place that checks the
 * input, and it can stop the dialog from closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace computergroupproperties
{
    /// <summary>
    /// Asks for the user name and password with which a domain (DomainName) is browsed. OK needs
    /// both; the values are read back from UserName and UserPassword.
    /// </summary>
    public class dlgCredentials : Form
    {
        private Label lblDomain;
        private TextBox edUserName;
        private TextBox edPassword;

        /// <summary>
        /// These properties read and write the controls' Text directly, so a value set before
        /// ShowDialog appears in the field, and a value read after closing is whatever was typed.
        /// </summary>
        public string DomainName
        {
            get { return lblDomain.Text; }
            set { lblDomain.Text = value; }
        }

        public string UserName
        {
            get { return edUserName.Text; }
            set { edUserName.Text = value; }
        }

        public string UserPassword
        {
            get { return edPassword.Text; }
            set { edPassword.Text = value; }
        }

        public dlgCredentials()
        {
            // lblDomain gets no text here; it shows only what DomainName is given, and stays blank
            // otherwise.
            lblDomain = new Label { Location = new Point(12, 12), Size = new Size(296, 20) };
            Label lblUser = new Label { Location = new Point(12, 42), Size = new Size(90, 20), Text = Properties.Resources.IDS_UserName };
            edUserName = new TextBox { Location = new Point(108, 40), Size = new Size(200, 20) };
            Label lblPassword = new Label { Location = new Point(12, 70), Size = new Size(90, 20), Text = Properties.Resources.IDS_Password };
            edPassword = new TextBox { Location = new Point(108, 68), Size = new Size(200, 20), UseSystemPasswordChar = true };
            // Because btnOk carries DialogResult.OK, clicking it or pressing Enter sets the form's
            // result and starts closing; only the FormClosing check can still stop it.
            Button btnOk = new Button { Location = new Point(152, 102), Size = new Size(75, 23), Text = Properties.Resources.IDS_OK, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Location = new Point(233, 102), Size = new Size(75, 23), Text = Properties.Resources.IDS_Cancel, DialogResult = DialogResult.Cancel };
            ClientSize = new Size(320, 137);
            Controls.AddRange(new Control[] { lblDomain, lblUser, edUserName, lblPassword, edPassword, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.IDS_Credentials;
            FormClosing += dlgCredentials_FormClosing;
        }

        private void dlgCredentials_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user name is trimmed before the check, so a name of only spaces counts as empty,
            // but the password is not trimmed. Cancel, Escape and the close box leave a result
            // other than OK and skip the check.
            if (DialogResult == DialogResult.OK && (string.IsNullOrEmpty(UserName.Trim()) || string.IsNullOrEmpty(UserPassword)))
            {
                MessageBox.Show(Properties.Resources.IDS_WarningNoUser, LoadBrandingLSAPI.LoadBrandingString((int)LSS_String.IDS_MANAGER), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling the close keeps the dialog open with its fields as typed, so the user
                // can fill in what is missing.
                e.Cancel = true;
            }
        }
    }
}
