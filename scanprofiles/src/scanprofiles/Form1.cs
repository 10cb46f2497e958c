using System.Windows.Forms;

namespace scanprofiles
{
    /// <summary>
    /// The splash screen shown while the framework loads the editor (its form was not in the first
    /// commit): a plain borderless window in the middle of the screen.
    /// </summary>
    internal class Form1 : Form
    {
        public Form1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }
}
