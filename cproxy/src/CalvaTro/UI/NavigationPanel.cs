using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaTro.UI
{
    /// <summary>
    /// A titled panel of the navigation pane that holds a page's own controls under its title.
    /// </summary>
    public class NavigationPanel : Panel
    {
        private readonly Label titleLabel = new Label();

        public NavigationPanel()
        {
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Height = 20;
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(titleLabel);
        }

        [Localizable(true)]
        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }
    }
}
