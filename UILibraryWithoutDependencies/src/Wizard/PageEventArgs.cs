using System;

namespace UILibraryWithoutDependencies.Wizard
{
    /// <summary>
    /// Handed to a page's CloseFromNext/CloseFromBack handlers: Page is the page the wizard moves
    /// to, and a handler may set it to another page (or to the closing page, to stay on it).
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            Page = page;
        }

        public WizardPage Page { get; set; }
    }

    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
