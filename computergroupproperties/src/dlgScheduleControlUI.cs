/*
 * Builds the schedule dialog in code and sizes it around the RecurrenceControl's own default size.
 * The control stays public, so the caller reads the edited schedule from it.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonUtils.Recurrency;

namespace computergroupproperties
{
    /// <summary>
    /// Edits a schedule in a RecurrenceControl (GeneralRecurrence), starting from the one given;
    /// Title and Description head the dialog. The caller reads the result from
    /// GeneralRecurrence.GetRecurrenceSettings() after OK.
    /// </summary>
    public class dlgScheduleControlUI : Form
    {
        public RecurrenceControl GeneralRecurrence;
        private Label lblDescription;

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public dlgScheduleControlUI(RecurrenceData recurrence)
        {
            lblDescription = new Label { Location = new Point(12, 12), Size = new Size(460, 40) };
            GeneralRecurrence = new RecurrenceControl { Location = new Point(12, 60) };
            Button btnOk = new Button { Size = new Size(75, 23), Text = Properties.Resources.IDS_OK, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Size = new Size(75, 23), Text = Properties.Resources.IDS_Cancel, DialogResult = DialogResult.Cancel };
            // The buttons sit 10 pixels below the control, and the width is at least 484; a
            // control whose Right is 500 gives a width of 512.
            int bottom = GeneralRecurrence.Bottom + 10;
            btnOk.Location = new Point(316, bottom);
            btnCancel.Location = new Point(397, bottom);
            ClientSize = new Size(System.Math.Max(484, GeneralRecurrence.Right + 12), bottom + 35);
            Controls.AddRange(new Control[] { lblDescription, GeneralRecurrence, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // With a null recurrence, the control keeps its own initial settings.
            if (recurrence != null)
                GeneralRecurrence.SetRecurrenceSettings(recurrence);
        }
    }
}
