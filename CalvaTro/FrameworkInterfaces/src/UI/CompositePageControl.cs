namespace CalvaTro.UI
{
    /// <summary>
    /// A page whose content panel shows one of several page parts at a time; the derived page
    /// picks the part (usually from a tree in its navigation pane) and sets ActivePagePart.
    /// </summary>
    public class CompositePageControl : PageControl
    {
        private PageControl activePagePart;

        /// <summary>
        /// The page part to select first, as handed in by the framework when it selects this page
        /// for one of its parts.
        /// </summary>
        public string PagePartIDForInitialization { get; set; }

        /// <summary>
        /// Setting another part leaves and hides the current one, then shows the new one in the
        /// content panel and selects it. Setting the same part again changes nothing.
        /// </summary>
        public PageControl ActivePagePart
        {
            get { return activePagePart; }
            set
            {
                if (value == activePagePart)
                    return;

                PageControl old = activePagePart;
                activePagePart = value;

                if (old != null)
                {
                    old.OnLeave();
                    old.Hide();
                }

                if (value != null)
                {
                    if (!panelPageContent.Controls.Contains(value))
                        panelPageContent.Controls.Add(value);
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                    value.Show();
                    value.BringToFront();
                    value.OnSelect();
                }
            }
        }
    }
}
