/*
 * A WinForms user control showing one backup-category software entry: its display name, version,
 * publisher, a fixed category label and a fixed icon. Assigning Software is the only path that
 * refreshes these; a null value clears them instead. The two link labels forward their clicks as
 * the OnViewAffected and OnViewNotAffected events, while the host sets the link texts and their
 * visibility through set-only properties. The designer part builds and wires every child control,
 * so the constructor's InitializeComponent call must run before any property here touches a label.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using CommonUtils;
using NorveRio;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class BackupAppMultiple : UserControl
    {
        #region Attributes

        #region Private Members

        /// <summary>
        /// Kept only so UpdateUI can read it and the getter can hand it back unchanged.
        /// </summary>
        private SoftwareInfo software;

        #endregion

        #endregion

        #region Events

        event EventHandler onViewAffected;
        public event EventHandler OnViewAffected
        {
            // Synchronized add and remove lock on this instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onViewAffected += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onViewAffected -= value;
            }
        }

        event EventHandler onViewNotAffected;
        public event EventHandler OnViewNotAffected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onViewNotAffected += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onViewNotAffected -= value;
            }
        }
        #endregion

        #region Properties

        public SoftwareInfo Software
        {
            get
            {
                return this.software;
            }
            // Every assignment, even of the same object, re-runs UpdateUI and rebuilds the
            // display.
            set
            {
                this.software = value;

                UpdateUI();
            }
        }

        #region Set-Only Properties

        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                // Both the plain text and the tagged form are set, the tagged form wrapping the
                // whole value in LINK markers.
                lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        public bool ViewCompsLinksVisible
        {
            set
            {
                // The chained assignment gives both links the same visibility.
                this.lblLinkViewAffected.Visible =
                    this.lblLinkViewNotAffected.Visible = value;
            }
        }

        #endregion

        #endregion
 
        #region Public Methods

        public BackupAppMultiple()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Clear various UI Elements
        /// </summary>
        private void ClearUI()
        {
            try
            {
                // Only the icon, category and name are reset; the version and publisher labels
                // keep whatever they last showed.
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The string provided is checked for being null or empty,
        /// if it is, it will return the N/A text.
        /// </summary>
        /// <param name="strValue">string value to check</param>
        /// <returns>N/A text or the original string if not empty</returns>
        private string GetFieldValue(string strValue)
        {
            //check string for emptiness
            if (String.IsNullOrEmpty(strValue))
            {
                //code converts a null value into N\A
                return Resources.IDS_NA;
            }
            else
            {
                // Non-empty strings pass through unchanged; null and empty both become the
                // resource's not-available text.
                return strValue;
            }
        }

        /// <summary>
        /// Update various UI Elements
        /// </summary>
        private void UpdateUI()
        {
            if (this.software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The icon is cleared first, so if a later step throws, the control shows no icon
                // rather than a previous one.
                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = software.SoftwareDisplayName;

                //Obtain various information about the software from SoftwareInfo
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);
                
                // get parent node category name
                lblParentCatName.Text = Resources.IDS_CategoryBackup;
                pictureBoxDetail.Image = Resources.Backup_32x32;
                // Height tracks the lowest link: a link top of 250 gives a minimum height of 280,
                // with the width fixed at 100.
                this.MinimumSize = new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                // Only the message is logged and nothing is rethrown, so labels set before the
                // failure stay in place.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The null check skips raising when nothing is subscribed; the sender passed is this
            // control, not the clicked label.
            if (onViewAffected != null)
            {
                this.onViewAffected(this, new EventArgs());
            }
        }

        void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (onViewNotAffected != null)
            {
                this.onViewNotAffected(this, new EventArgs());
            }
        }
        #endregion
    }
}
