/*
 * Shows the given message as the title of a small, fixed-size, centered window with no title-bar
 * buttons and no taskbar entry.
 */
using System.Drawing;
using System.Windows.Forms;

public class PopupForm : Form
{
    public PopupForm(string message)
    {
        InitializeComponent(message);
        ConfigureForm();
    }

    private void InitializeComponent(string message)
    {
        this.Name = "PopupForm";
        this.Text = message;
        this.ResumeLayout(false);
    }

    private void ConfigureForm()
    {
        StartPosition = FormStartPosition.CenterScreen;
        // With no control box the title bar has no close button, so code that shows the form must
        // close it.
        ControlBox = false;
        MaximizeBox = false;
        MinimizeBox = false;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        ShowInTaskbar = false;
        Size = new Size(375, 125);
    }
}
