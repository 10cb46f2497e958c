using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configieui
{
    /// <summary>
    /// Asks what to do with an imported item that already exists: overwrite it (AddNew), keep the
    /// existing one, merge the two or import it under a new name (Rename), optionally for all the
    /// items that follow. Closing the dialog any other way answers NoneAction.
    /// </summary>
    internal class DConfirmation : Form
    {
        public Button btnMerge;
        public Button btnAutoRename;

        private readonly Label lblInfo = new Label { Location = new Point(12, 12), Size = new Size(436, 48) };
        private readonly Label lblQuestion = new Label { Location = new Point(12, 64), Size = new Size(436, 20) };
        private readonly CheckBox chkApplyToAll = new CheckBox { Location = new Point(12, 92), AutoSize = true, Text = "Apply to all" };

        public DConfirmation()
        {
            Controls.AddRange(new Control[] { lblInfo, lblQuestion, chkApplyToAll });
            AddButton("Overwrite", 12, ActionType.AddNew);
            AddButton("Keep existing", 123, ActionType.KeepExisting);
            btnMerge = AddButton("Merge", 234, ActionType.Merge);
            btnAutoRename = AddButton("Rename", 345, ActionType.Rename);
            ClientSize = new Size(460, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.Override;
        }

        private Button AddButton(string text, int x, ActionType action)
        {
            Button button = new Button { Location = new Point(x, 124), Size = new Size(103, 23), Text = text };
            button.Click += (s, e) =>
            {
                DialogResultEx = action;
                DialogResult = DialogResult.OK;
            };
            Controls.Add(button);
            return button;
        }

        public string InfoMessage
        {
            get { return lblInfo.Text; }
            set { lblInfo.Text = value; }
        }

        public string QuestionMessage
        {
            get { return lblQuestion.Text; }
            set { lblQuestion.Text = value; }
        }

        public bool ApplyToAll
        {
            get { return chkApplyToAll.Checked; }
        }

        public ActionType DialogResultEx { get; private set; } = ActionType.NoneAction;
    }
}
