using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppsInventory
{
    /// <summary>
    /// Chooses the profiles an application is stored in. On OK the detected applications whose
    /// unauthorized profiles would change are shown first (Cancel there changes nothing), then the
    /// application is added to the newly checked profiles and removed from the unchecked ones.
    /// </summary>
    public class ConfigureAppWizard : Form
    {
        public CAppApproval parent;
        public TAppItem app;

        private CRMIMODULELib.ApplicationsConfig appsConfig = new CRMIMODULELib.ApplicationsConfigClass();

        private Label labelApp;
        private CheckedListBox listProfiles;
        private Button btnOk;
        private Button btnCancel;

        public ConfigureAppWizard()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            labelApp = new Label { Location = new Point(12, 12), Size = new Size(388, 32) };
            listProfiles = new CheckedListBox { Location = new Point(12, 50), Size = new Size(388, 200), CheckOnClick = true };
            btnOk = new Button { Text = "OK", Location = new Point(244, 262) };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(325, 262) };
            Controls.AddRange(new Control[] { labelApp, listProfiles, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(412, 297);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Commons.DialogCaption;
            Load += new EventHandler(ConfigureAppWizard_Load);
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        /// <summary>
        /// A profile is checked when the application itself is stored in it.
        /// </summary>
        private void ConfigureAppWizard_Load(object sender, EventArgs e)
        {
            try
            {
                labelApp.Text = string.Format("Profiles in which {0} is stored:", app.GetApplicationString());
                appsConfig.ConnectToSnapshot("");
                foreach (TDbProfile profile in parent.listProfs)
                {
                    listProfiles.Items.Add(profile.profileName, appsConfig.ExistsApplication(profile.profileName, app.name, app.version, app.publisher, 1) == 1);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The application as it will be stored: each checked profile in the list its type keeps.
                TAppItem newApp = new TAppItem { name = app.name, version = app.version, publisher = app.publisher };
                foreach (TDbProfile profile in parent.listProfs)
                {
                    if (listProfiles.CheckedItems.Contains(profile.profileName))
                    {
                        if (profile.appsType == LsapiDotnet.ApplicationsListType.ListsUnauthorized)
                        {
                            newApp.unauthorizedList.Add(profile.profileName);
                        }
                        else
                        {
                            newApp.authorizedList.Add(profile.profileName);
                        }
                    }
                }

                List<TCompareAppItem> affectedApps = new List<TCompareAppItem>();
                if (parent.GetAffectedApplications(app, newApp, ref affectedApps) > 0)
                {
                    RemoveEffects removeEffects = new RemoveEffects();
                    removeEffects.affectedAppsList = affectedApps;
                    removeEffects.toRemoveApp = app;
                    if (removeEffects.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                foreach (TDbProfile profile in parent.listProfs)
                {
                    bool stored = appsConfig.ExistsApplication(profile.profileName, app.name, app.version, app.publisher, 1) == 1;
                    bool wanted = listProfiles.CheckedItems.Contains(profile.profileName);
                    if (wanted && !stored)
                    {
                        // Version and publisher are set on the entry just added, so they follow it.
                        appsConfig.AddApplicationByProfile(app.name, profile.profileName);
                        appsConfig.SetCurrentApplicationVersion(app.version);
                        appsConfig.SetCurrentApplicationPublisher(app.publisher);
                    }
                    else if (!wanted && stored)
                    {
                        appsConfig.DeleteApplicationByValues(app.name, app.version, app.publisher, profile.profileName);
                    }
                }

                parent.SendRefreshMessage();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
