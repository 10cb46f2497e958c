using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaTro.UI_Controls
{
    /// <summary>
    /// The note bar at the bottom of the main form: a message, with a type (error, warning,
    /// information, help) and a close link. A clickable note raises ClickAction when its text is
    /// clicked.
    /// </summary>
    public class BottomNote : UserControl
    {
        private readonly Label labelType = new Label();
        private readonly Label labelText = new Label();
        private readonly LinkLabel linkClose = new LinkLabel();
        private BottomNoteType type;
        private bool isClickable;

        public event EventHandler ClickAction;
        public event EventHandler Close;

        public BottomNote()
        {
            labelType.Dock = DockStyle.Left;
            labelType.Width = 80;
            labelType.TextAlign = ContentAlignment.MiddleLeft;
            labelType.Font = new Font(Font, FontStyle.Bold);

            linkClose.Dock = DockStyle.Right;
            linkClose.Width = 20;
            linkClose.Text = "x";
            linkClose.TextAlign = ContentAlignment.MiddleCenter;
            linkClose.LinkClicked += delegate { if (Close != null) Close(this, EventArgs.Empty); };

            labelText.Dock = DockStyle.Fill;
            labelText.TextAlign = ContentAlignment.MiddleLeft;
            labelText.Click += delegate { if (isClickable && ClickAction != null) ClickAction(this, EventArgs.Empty); };

            Controls.Add(labelText);
            Controls.Add(labelType);
            Controls.Add(linkClose);
            IsClickable = false;
            Type = BottomNoteType.Information;
        }

        public string NoteText
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        public BottomNoteType Type
        {
            get { return type; }
            set
            {
                type = value;
                labelType.Text = value.ToString() + ":";
            }
        }

        /// <summary>
        /// A clickable note shows the hand cursor over its text.
        /// </summary>
        public bool IsClickable
        {
            get { return isClickable; }
            set
            {
                isClickable = value;
                labelText.Cursor = value ? Cursors.Hand : Cursors.Default;
            }
        }
    }
}
