using System.Windows.Forms;

namespace CalvaTro.UI
{
    /// <summary>
    /// Base of the console's dashboard panels: a user control whose content sits in the client
    /// panel, with the title the dashboard shows in the panel's caption.
    /// </summary>
    public class DashboardPanel : UserControl
    {
        /// <summary>
        /// Holds the panel's content; it fills the panel.
        /// </summary>
        protected Panel pnlClient;

        public DashboardPanel()
        {
            pnlClient = new Panel { Name = "pnlClient", Dock = DockStyle.Fill };
            Controls.Add(pnlClient);
        }

        /// <summary>
        /// The panel's caption.
        /// </summary>
        public string Title { get; set; }
    }
}
