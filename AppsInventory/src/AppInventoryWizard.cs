/*
 * Collects a new application's name, optional version and publisher, and the profiles to store it
 * in. The caller sets parent before showing the dialog, because Load fills the profile list from
 * it. OK stays disabled until a name and at least one profile are given. Pressing OK leaves the
 * trimmed texts and the checked profile names in the public fields and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppsInventory
{
    /// <summary>
    /// Asks for a new application (name, and optionally version and publisher) and the profiles it
    /// is to be stored in. The page stores it once the dialog ends with OK.
    /// </summary>
    public class AppInventoryWizard : Form
    {
        /// <summary>
        /// Must be set before the dialog loads, since Load reads its listProfs.
        /// </summary>
        public CAppApproval parent;
        public string appName = "";
        public string appVersion = "";
        public string appPublisher = "";
        /// <summary>
        /// The checked profile names, cleared and refilled on every OK.
        /// </summary>
        public List<string> listUnauthroizedOnProfiles = new List<string>();

        private TextBox textBoxName;
        private TextBox textBoxVersion;
        private TextBox textBoxPublisher;
        private CheckedListBox listProfiles;
        private Button btnOk;
        private Button btnCancel;

        public AppInventoryWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so the enable check is posted with
        /// BeginInvoke to run after CheckedItems has been updated.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxName = new TextBox { Location = new Point(100, 12), Width = 300 };
            textBoxVersion = new TextBox { Location = new Point(100, 40), Width = 300 };
            textBoxPublisher = new TextBox { Location = new Point(100, 68), Width = 300 };
            listProfiles = new CheckedListBox { Location = new Point(12, 120), Size = new Size(388, 150), CheckOnClick = true };
            btnOk = new Button { Text = "OK", Location = new Point(244, 282), Enabled = false };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(325, 282) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Name:", Location = new Point(12, 15), AutoSize = true }, textBoxName,
                new Label { Text = "Version:", Location = new Point(12, 43), AutoSize = true }, textBoxVersion,
                new Label { Text = "Publisher:", Location = new Point(12, 71), AutoSize = true }, textBoxPublisher,
                new Label { Text = "Profiles to store the application in:", Location = new Point(12, 100), AutoSize = true }, listProfiles,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(412, 317);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Commons.DialogCaption;
            Load += new EventHandler(AppInventoryWizard_Load);
            textBoxName.TextChanged += new EventHandler(Input_Changed);
            listProfiles.ItemCheck += (sender, e) => BeginInvoke(new MethodInvoker(() => Input_Changed(sender, e)));
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        private void AppInventoryWizard_Load(object sender, EventArgs e)
        {
            foreach (TDbProfile profile in parent.listProfs)
            {
                listProfiles.Items.Add(profile.profileName);
            }
        }

        /// <summary>
        /// An application needs a name and at least one profile.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            // Because the name is trimmed, a name made only of spaces keeps OK disabled.
            btnOk.Enabled = textBoxName.Text.Trim() != "" && listProfiles.CheckedItems.Count > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            appName = textBoxName.Text.Trim();
            appVersion = textBoxVersion.Text.Trim();
            appPublisher = textBoxPublisher.Text.Trim();
            listUnauthroizedOnProfiles.Clear();
            foreach (object profile in listProfiles.CheckedItems)
            {
                listUnauthroizedOnProfiles.Add((string)profile);
            }
            // OK has no DialogResult of its own, so the values are stored first and setting the
            // result here then closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
