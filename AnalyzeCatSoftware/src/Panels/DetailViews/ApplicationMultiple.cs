/*
 * Shows a summary of one SoftwareInfo: assigning Software refreshes the name, version, publisher,
 * category caption and 32x32 icon, or blanks the header when the value is null. The two link
 * labels get their captions and shared visibility from the owner through write-only properties,
 * and their clicks are forwarded as OnViewAffected and OnViewNotAffected with this control as
 * sender. Every method writes to controls built by InitializeComponent, so the constructor must
 * run first. Exceptions while clearing or refreshing are logged through LANDETROLog and swallowed,
 * so a failed refresh can leave the labels partly updated.
 */
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using NorveRio;
using System;
using System.Drawing;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Application Multiple detail view
    /// </summary>
    internal partial class ApplicationMultiple : UserControl
    {

        #region Delegates

        /// <summary>
        /// The on view affected delegate
        /// </summary>
        public event EventHandler OnViewAffected;

        /// <summary>
        /// The on view not affected delegate
        /// </summary>
        public event EventHandler OnViewNotAffected;

        #endregion

        #region DataMembers

        /// <summary>
        /// Software member
        /// </summary>
        private SoftwareInfo software;

        #endregion

        #region Properties

        /// <summary>
        /// Software
        /// </summary>
        public SoftwareInfo Software
        {
            get
            {
                return software;
            }
            set
            {
                software = value;
                // UpdateUI runs on every assignment, even when the same object is assigned again,
                // so reassigning refreshes the display.
                UpdateUI();
            }
        }

        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                // Text keeps the plain caption, while TaggedText wraps the whole caption in one
                // LINK tag; for example "View" becomes "<LINK>View</LINK>".
                lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                // Same pairing as ViewAffectedText: plain caption in Text, tag-wrapped caption in
                // TaggedText.
                lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        public bool ViewCompsLinksVisible
        {
            set
            {
                lblLinkViewAffected.Visible = value;
                // One flag drives both links, so they can only be shown or hidden together.
                lblLinkViewNotAffected.Visible = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationMultiple()
        {
            // Creates the labels and picture box that every property setter and UpdateUI write to.
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clear UI
        /// </summary>
        private void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception exception)
            {
                // Only the exception message is logged; the stack trace is not recorded.
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
                return;
            }
        }

        /// <summary>
        /// Update UI fields
        /// </summary>
        /// <param name="strValue">Value string</param>
        /// <returns>Updated string</returns>
        private string GetFieldValue(string strValue)
        {
            // Null and empty both map to IDS_NA; a whitespace-only string is not caught here and
            // is shown as is.
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            return strValue;
        }

        /// <summary>
        /// Update UI
        /// </summary>
        private void UpdateUI()
        {
            // A null Software takes the ClearUI path and skips the try block.
            if (software == null)
            {
                ClearUI();
                return;
            }
            try
            {
                //remove existing image
                pictureBoxDetail.Image = null;

                // The name is shown raw, not through GetFieldValue, so an empty name gives an
                // empty label, while an empty version or publisher shows IDS_NA.
                lblSoftwareName.Text = software.SoftwareDisplayName;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                // Each listed SoftwareType sets both the caption and the icon; any other value
                // leaves the picture empty from the reset above and leaves the caption untouched.
                switch (software.SoftwareType)
                {
                    case SoftwareType.AllApplications:
                        lblParentCatName.Text = Resources.IDS_CategoryGeneralApplication;
                        pictureBoxDetail.Image = Resources.General_Application_32x32;
                        break;
                    case SoftwareType.UnauthorizedApp :
                        lblParentCatName.Text = Resources.IDS_UnauthorizedApp;
                        pictureBoxDetail.Image = Resources.Unauthorized_32x32;
                        break;
                    case SoftwareType.AntivirusApp:
                        lblParentCatName.Text = Resources.IDS_Antivirus;
                        pictureBoxDetail.Image = Resources.SecurityApplications32x32;
                        break;
                    case SoftwareType.AntispywareApp:
                        lblParentCatName.Text = Resources.IDS_Antispyware;
                        pictureBoxDetail.Image = Resources.Antispyware_32x32;
                        break;
                    case SoftwareType.FirewallApp:
                        lblParentCatName.Text = Resources.IDS_FirewallApp;
                        pictureBoxDetail.Image = Resources.Firewall_32x32;
                        break;
                    case SoftwareType.AntiphishingApp:
                        lblParentCatName.Text = Resources.IDS_Antiphishing;
                        pictureBoxDetail.Image = Resources.Antiphishing_32x32;
                        break;
                    case SoftwareType.VPNClient:
                        lblParentCatName.Text = Resources.IDS_VPNClient;
                        pictureBoxDetail.Image = Resources.VPNClient_32x32;
                        break;
                    case SoftwareType.BackupApp:
                        lblParentCatName.Text = Resources.IDS_Backup;
                        pictureBoxDetail.Image = Resources.Backup_32x32;
                        break;
                    case SoftwareType.WebBrowserApp:
                        lblParentCatName.Text = Resources.IDS_WebBrowser;
                        pictureBoxDetail.Image = Resources.WebBrowsers_32x32;
                        break;
                    case SoftwareType.PeerToPeerApp:
                        lblParentCatName.Text = Resources.IDS_PeerToPeer;
                        pictureBoxDetail.Image = Resources.PeerToPeer_32x32;
                        break;
                }
                // The minimum height keeps 30 pixels below the top of the not-affected link, so it
                // is always reachable; for example Top 180 gives a MinimumSize of 100 by 210. The
                // width floor is fixed at 100.
                this.MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);

            }
            catch (Exception exception)
            {
                // A failure anywhere in the switch or sizing is only logged, and fields already
                // set before the failure keep their new values.
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
                return;
            }
        }

        /// <summary>
        /// Handle view affected clicked
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raise the event
            if (OnViewAffected != null) { OnViewAffected(this, new EventArgs()); }
        }

        /// <summary>
        /// Handle view not affected clicked
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raise the event
            if (OnViewNotAffected != null) { OnViewNotAffected(this, new EventArgs()); }
        }
        #endregion
    }
}
