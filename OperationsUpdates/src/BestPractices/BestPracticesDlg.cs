using System.Drawing;
using System.Windows.Forms;

namespace BestPractices
{
    /// <summary>
    /// Advises keeping antivirus scanning off the product's data, whose database maintenance page
    /// the bar then offers: Yes opens it, No closes the advice.
    /// </summary>
    public class BestPracticesDlg : Form
    {
        public BestPracticesDlg()
        {
            Label text = new Label
            {
                Text = "Exclude the product's program and data folders and its database from antivirus scanning, and keep the database maintained. Open the database maintenance options now?",
                Location = new Point(10, 10),
                Size = new Size(380, 60)
            };
            Button btnYes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(234, 80) };
            Button btnNo = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(315, 80) };
            Controls.AddRange(new Control[] { text, btnYes, btnNo });
            AcceptButton = btnYes;
            CancelButton = btnNo;
            ClientSize = new Size(400, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Best practices";
        }
    }
}
