/*
 * A fixed-size dialog with a bold caption, a description line and a marquee bar that moves without
 * any progress value; SetCaption and SetDescription replace the two labels' default texts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ExportOptionsDialogs.Common {
    /// <summary>
    /// Modal "please wait" window shown while a background worker runs; the worker's completion
    /// handler closes it.
    /// </summary>
    public class ProgressForm : Form {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Text = "Please Wait" };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 22, Text = "Loading ..." };

        public ProgressForm() {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no title-bar buttons, closing is left to the code that showed the form.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 90);
            Padding = new Padding(10);
            caption.Font = new Font(Font, FontStyle.Bold);
            // Top-docked controls stack in reverse of the order they are added, so the caption
            // ends up first, the description second and the bar below them.
            Controls.Add(new ProgressBar { Dock = DockStyle.Top, Height = 16, Style = ProgressBarStyle.Marquee });
            Controls.Add(description);
            Controls.Add(caption);
        }

        public void SetCaption(string text) {
            caption.Text = text;
        }

        public void SetDescription(string text) {
            description.Text = text;
        }
    }
}
