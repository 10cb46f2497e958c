using System.Drawing;
using System.Windows.Forms;

namespace computergroupproperties
{
    /// <summary>
    /// The deployment warning messages dialog the home page opens on a "LoadWarningMessagesDlg"
    /// request; its caller only shows it, so it holds no more than its title and a Close button.
    /// 012 does not hold it; it is built here, where it is opened, in the namespace its caller
    /// names.
    /// </summary>
    public class dlgDeployWarningMessages : Form
    {
        public dlgDeployWarningMessages()
        {
            Button btnClose = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(297, 12), Size = new Size(75, 23) };
            Controls.Add(btnClose);
            AcceptButton = btnClose;
            ClientSize = new Size(384, 47);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Deployment warning messages";
        }
    }
}
