/*
 * Dialog that shows a caller-supplied text, a help link and a "do not bother again" check box. OK
 * calls the supplied function only when the box is checked; the link opens the installed-agents
 * best-practices help page and closes the dialog with DialogResult.Yes.
 */
using ManagedCoreOP;
using OperationsUpdates.Properties;
using System;
using System.Windows.Forms;

namespace OperationsUpdates
{
    public partial class CustomBestPracticesDlg : Form
    {
        private System.Func<bool> informFunctionToNotShowAgain;

        public CustomBestPracticesDlg(string dialogText, System.Func<bool> notShowAgain)
        {
            InitializeComponent();
            best1Description.Text = dialogText;
            informFunctionToNotShowAgain = notShowAgain;
        }

        private void best1Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpLauncher.Launch((Control)sender, InternalStrings.InstalledAgentsBestPracticeHelpPage);
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (checkDoNotBotherAgain.Checked)
            {
                informFunctionToNotShowAgain();
            }
        }

        private void CustomBestPracticesDlg_Load(object sender, EventArgs e)
        {
            string useCaseName = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.UseCaseName);
            // The title from resources is a format string whose {0} becomes the branded use-case
            // name.
            this.Text = string.Format(this.Text, useCaseName);
        }
    }
}
