using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UILibraryWithoutDependencies.Wizard
{
    /// <summary>
    /// A page-by-page dialog body: the pages (added to Controls and listed in Pages, whose order
    /// is the default sequence) over a row of Back / Next / Cancel buttons. Only the current page
    /// is visible; the first page of Pages becomes current when the control loads. Next asks the
    /// current page (CloseFromNext) where to go, moves there and raises ShowFromNext on the new
    /// page; Back asks CloseFromBack and moves there. Next on a finish page closes the
    /// form with OK, Cancel closes it with Cancel. The buttons are enabled by the wizard's owner.
    /// </summary>
    public class Wizard : UserControl
    {
        public Button btnBack;
        public Button btnNext;
        public Button btnCancel;

        private WizardPage page;
        private string nextText;

        public Wizard()
        {
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnCancel = AddButton(pnlButtons, "Cancel", 87, (s, e) => CloseForm(DialogResult.Cancel));
            btnNext = AddButton(pnlButtons, Properties.Resources.IDS_Next, 174, (s, e) => Next());
            btnBack = AddButton(pnlButtons, "< Back", 255, (s, e) => Back());
            Controls.Add(pnlButtons);
        }

        private static Button AddButton(Panel panel, string text, int right, EventHandler click)
        {
            Button button = new Button { Text = text, Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            button.Location = new Point(panel.Width - right, 9);
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }

        public List<WizardPage> Pages { get; } = new List<WizardPage>();

        public bool BackEnabled
        {
            get { return btnBack.Enabled; }
            set { btnBack.Enabled = value; }
        }

        public bool NextEnabled
        {
            get { return btnNext.Enabled; }
            set { btnNext.Enabled = value; }
        }

        public bool CancelEnabled
        {
            get { return btnCancel.Enabled; }
            set { btnCancel.Enabled = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (page == null && Pages.Count > 0)
            {
                ActivatePage(Pages[0]);
            }
        }

        public void Next()
        {
            if (page == null)
            {
                return;
            }
            if (page.IsFinishPage)
            {
                CloseForm(DialogResult.OK);
                return;
            }
            int index = Pages.IndexOf(page);
            PageEventArgs args = new PageEventArgs(index >= 0 && index + 1 < Pages.Count ? Pages[index + 1] : null);
            page.OnCloseFromNext(args);
            if (args.Page != null && args.Page != page)
            {
                ActivatePage(args.Page);
                args.Page.OnShowFromNext();
            }
        }

        public void Back()
        {
            if (page == null)
            {
                return;
            }
            int index = Pages.IndexOf(page);
            PageEventArgs args = new PageEventArgs(index > 0 ? Pages[index - 1] : null);
            page.OnCloseFromBack(args);
            if (args.Page != null && args.Page != page)
            {
                ActivatePage(args.Page);
            }
        }

        private void ActivatePage(WizardPage newPage)
        {
            page = newPage;
            foreach (Control control in Controls)
            {
                if (control is WizardPage)
                {
                    control.Visible = control == newPage;
                }
            }
            // A finish page shows Finish on the Next button; the owner's text comes back after it.
            if (newPage.IsFinishPage && nextText == null)
            {
                nextText = btnNext.Text;
                btnNext.Text = Properties.Resources.IDS_Finish;
            }
            else if (!newPage.IsFinishPage && nextText != null)
            {
                btnNext.Text = nextText;
                nextText = null;
            }
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.DialogResult = result;
                form.Close();
            }
        }
    }
}
