/*
 * Keeps the visible page in step, and fills or reads its controls from managementSource, the
 * object that Finish writes into. Before the form is shown, a caller may preset a server, lock the
 * type, pass an existing source to edit, or open the accounts page directly. Next validates every
 * step up to the current one and advances only when all of them pass. On the last page it copies
 * the type, server, credentials and account checks into the source, then closes with OK. When
 * EditingPropertiesOfExistingSource is set, the uniqueness checks and the hand-over to the manager
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MobileDevicesConfigOP;
using Resources = MobileDevicesConfigUI.Properties.Resources;

namespace MobileDevicesConfigUI
{
    /// <summary>
    /// Adds a management source or edits one in three steps: source type and server, the
    /// credentials to read it with, and the accounts whose devices are managed. Finish checks
    /// each step again and, for a new source, hands the source to the manager as its current one.
    /// </summary>
    public class wizAddManagementSource : Form
    {
        private readonly MobileDeviceManager manager;
        /// <summary>
        /// Starts as a new source. SetManagementSource replaces it with the caller's own object,
        /// which Finish then changes in place.
        /// </summary>
        private ManagementSource managementSource = new ManagementSource();
        /// <summary>
        /// Index of the visible page, from 0 to 2. ShowStep uses it to index the title and
        /// description arrays.
        /// </summary>
        private int step;

        /// <summary>Servers saved while the wizard ran; the manager removes them again on cancel.</summary>
        public List<string> undoManagementSourcesList = new List<string>();

        public bool EditingPropertiesOfExistingSource { get; set; }
        public List<string> ScheduledScanErrors { get; set; }
        public bool IsScheduledScanFinished { get; set; }

        private Label lblTitle, lblDescription, lblErrors;
        private Panel[] pages;
        private ComboBox cmbType;
        private TextBox txtServer, txtUserName, txtPassword;
        private CheckedListBox lstAccounts;
        private Button btnBack, btnNext, btnCancel;

        public wizAddManagementSource(MobileDeviceManager manager)
        {
            this.manager = manager;
            InitializeComponent();
            ShowStep(0);
        }

        public void SetServer(string server)
        {
            managementSource.server = server;
            txtServer.Text = server;
        }

        public void DisableChangeServerType()
        {
            cmbType.Enabled = false;
        }

        /// <summary>Edits the given source itself; its type, server and credentials fill the steps.</summary>
        public void SetManagementSource(ManagementSource source)
        {
            managementSource = source;
            // Combo index i stands for source type i + 1, so type 1 selects the first entry.
            cmbType.SelectedIndex = source.type - 1;
            txtServer.Text = source.server;
            txtUserName.Text = source.credential.Username;
            txtPassword.Text = source.credential.Password;
        }

        public void SetManageAccountsActivePage()
        {
            ShowStep(2);
        }

        public ManagementSource GetManagementSource()
        {
            return managementSource;
        }

        private void ShowStep(int newStep)
        {
            step = newStep;
            for (int i = 0; i < pages.Length; i++)
                pages[i].Visible = i == step;
            lblTitle.Text = new[] { Resources.IDS_Step1_Title, Resources.IDS_Step2_Title, Resources.IDS_Step3_Title }[step];
            lblDescription.Text = new[] { Resources.IDS_Step1_Description, Resources.IDS_Step2_Description, Resources.IDS_Step3_Description }[step];
            btnBack.Enabled = step > 0;
            btnNext.Text = step == pages.Length - 1 ? Resources.IDS_CaptionFinish : Resources.IDS_CaptionNext;
            if (step == 2)
            {
                // The list is rebuilt from managedAccounts, in order, each time this page is
                // shown, so item i is account i; Finish relies on this.
                lstAccounts.Items.Clear();
                foreach (Account account in managementSource.managedAccounts)
                    lstAccounts.Items.Add(account.Name, account.IsManaged);
                // Scan errors are shown only after the scheduled scan has finished and reported at
                // least one error.
                lblErrors.Text = IsScheduledScanFinished && ScheduledScanErrors != null && ScheduledScanErrors.Count > 0
                    ? Resources.IDS_Error_Messages + Environment.NewLine + string.Join(Environment.NewLine, ScheduledScanErrors) : "";
            }
        }

        /// <summary>The message that stops the step from being left; null when the step is complete.</summary>
        private string CheckStep(int checkedStep)
        {
            if (checkedStep == 0)
            {
                if (cmbType.SelectedIndex < 0 || txtServer.Text.Trim().Length == 0)
                    return Resources.IDS_InvalidServerNameFormat;
                // Server uniqueness is checked only for a new source.
                if (!EditingPropertiesOfExistingSource && !manager.IsServerUnique(txtServer.Text.Trim()))
                    return Resources.IDS_ServerAlreadyExists;
            }
            else if (checkedStep == 1)
            {
                if (txtUserName.Text.Trim().Length == 0)
                    return Resources.IDS_UserNameError;
                // Unlike the other fields, the password is not trimmed, so a password made only of
                // spaces still counts as entered.
                if (txtPassword.Text.Length == 0)
                    return Resources.IDS_PasswordMissing;
                // For the Office 365 type, and only for a new source, the manager must also accept
                // the user name together with the server as unique.
                if (!EditingPropertiesOfExistingSource && cmbType.SelectedIndex + 1 == SourceType.office365
                    && !manager.IsOffice365UsernameUnique(txtUserName.Text.Trim(), txtServer.Text.Trim()))
                    return Resources.IDS_UserAlreadyExists;
            }
            return null;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Earlier steps are checked as well, so a wizard opened on the accounts page still
            // rejects a missing server or missing credentials, and jumps to the first step that
            // fails.
            for (int i = 0; i <= step; i++)
            {
                string message = CheckStep(i);
                if (message != null)
                {
                    MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ShowStep(i);
                    return;
                }
            }
            if (step < pages.Length - 1)
            {
                ShowStep(step + 1);
                return;
            }

            // The type is stored 1-based from the combo index, matching how SetManagementSource
            // reads it.
            managementSource.type = cmbType.SelectedIndex + 1;
            managementSource.server = txtServer.Text.Trim();
            managementSource.credential.Username = txtUserName.Text.Trim();
            managementSource.credential.Password = txtPassword.Text;
            // Assumes lstAccounts still mirrors managedAccounts one to one, as ShowStep built it.
            for (int i = 0; i < lstAccounts.Items.Count; i++)
                managementSource.managedAccounts[i].IsManaged = lstAccounts.GetItemChecked(i);
            if (!EditingPropertiesOfExistingSource)
                manager.UpdateCurrentManagementSource(managementSource);
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The three pages share one location and size, and ShowStep makes only one of them
        /// visible. Through AcceptButton and CancelButton, Enter acts as Next and Esc acts as
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label { Location = new Point(12, 10), Size = new Size(456, 18), Font = new Font(Font, FontStyle.Bold) };
            lblDescription = new Label { Location = new Point(12, 30), Size = new Size(456, 32) };

            cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 10), Size = new Size(340, 21) };
            cmbType.Items.AddRange(new object[] { Resources.IDS_MDTypeExchangeCaption, Resources.IDS_MDTypeOffice365, Resources.IDS_MDTypeGoogleApps, Resources.IDS_MDTypeAppleProfileManager });
            txtServer = new TextBox { Location = new Point(100, 44), Size = new Size(340, 20) };
            txtUserName = new TextBox { Location = new Point(100, 10), Size = new Size(340, 20) };
            txtPassword = new TextBox { Location = new Point(100, 44), Size = new Size(340, 20), UseSystemPasswordChar = true };
            lstAccounts = new CheckedListBox { Location = new Point(10, 10), Size = new Size(430, 130), CheckOnClick = true };
            lblErrors = new Label { Location = new Point(10, 146), Size = new Size(430, 40), ForeColor = Color.Red };

            pages = new Panel[3];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = new Panel { Location = new Point(12, 68), Size = new Size(456, 196) };
            pages[0].Controls.AddRange(new Control[] { new Label { Text = Resources.IDS_Step1_Title + ":", Location = new Point(10, 13), AutoSize = true }, cmbType,
                new Label { Text = Resources.IDS_ServerName, Location = new Point(10, 47), AutoSize = true }, txtServer });
            pages[1].Controls.AddRange(new Control[] { new Label { Text = Resources.IDS_UserName, Location = new Point(10, 13), AutoSize = true }, txtUserName,
                new Label { Text = Resources.IDS_Password, Location = new Point(10, 47), AutoSize = true }, txtPassword });
            pages[2].Controls.AddRange(new Control[] { lstAccounts, lblErrors });

            btnBack = new Button { Text = Resources.IDS_PrevButton, Location = new Point(230, 276), Size = new Size(75, 23) };
            btnNext = new Button { Location = new Point(311, 276), Size = new Size(75, 23) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(392, 276), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnBack.Click += delegate { ShowStep(step - 1); };
            btnNext.Click += btnNext_Click;

            Controls.AddRange(new Control[] { lblTitle, lblDescription, btnBack, btnNext, btnCancel });
            Controls.AddRange(pages);
            AcceptButton = btnNext;
            CancelButton = btnCancel;
            ClientSize = new Size(480, 311);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.IDS_Step1_Title;
        }
    }
}
