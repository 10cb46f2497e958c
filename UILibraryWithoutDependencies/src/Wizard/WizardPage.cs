using System;
using System.Windows.Forms;

namespace UILibraryWithoutDependencies.Wizard
{
    /// <summary>
    /// One step of a Wizard. Closing events run before the wizard leaves the page, ShowFromNext
    /// after Next has moved onto it; on a finish page Next closes the wizard's form.
    /// </summary>
    public class WizardPage : Panel
    {
        public bool IsFinishPage { get; set; }

        public event PageEventHandler CloseFromNext;
        public event PageEventHandler CloseFromBack;
        public event EventHandler ShowFromNext;

        internal void OnCloseFromNext(PageEventArgs e)
        {
            CloseFromNext?.Invoke(this, e);
        }

        internal void OnCloseFromBack(PageEventArgs e)
        {
            CloseFromBack?.Invoke(this, e);
        }

        internal void OnShowFromNext()
        {
            ShowFromNext?.Invoke(this, EventArgs.Empty);
        }
    }
}
