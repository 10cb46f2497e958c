using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CalvaTro.UI.ToolStrips;

namespace bralavio
{
    // ----------------------------------------------------------
    // <summary>
    // This panel draws the border the same color as the 
    // maintenace toolstrip tab background.  Used to create 
    // custom theme for quote tab.
    // </summary>
    // ----------------------------------------------------------
    public class BorderedPanelEx : Panel
    {
        private IContainer components;

        public BorderedPanelEx()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // DrawRectangle draws one pixel wider and taller than its rectangle, so Width - 1 and
            // Height - 1 keep the right and bottom border lines inside the panel; a 100x50 panel
            // draws edges on pixels 0 to 99 and 0 to 49.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            Rectangle innerRect = new Rectangle(2, 2, Width - 4, Height - 4);

            // Fill the background
            pe.Graphics.FillRectangle(new SolidBrush(DisplayInformation.ColorTable.TabStripBackground), rect);

            // Draw the border.
            pe.Graphics.DrawRectangle(new Pen(DisplayInformation.ColorTable.Border), rect);
            
            // Set any labels and image holders in the panel the background of the panel.
            foreach (Control ctrl in this.Controls)
            {
                // Labels and picture boxes are recoloured on every paint so they match the fill;
                // other child controls keep their own background.
                if (ctrl is Label)
                {
                    ctrl.BackColor = DisplayInformation.ColorTable.TabStripBackground;
                }
                if (ctrl is PictureBox)
                {
                    ctrl.BackColor = DisplayInformation.ColorTable.TabStripBackground;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BorderedPanelEx
            // 
            this.ResumeLayout(false);

        }
    }
}
