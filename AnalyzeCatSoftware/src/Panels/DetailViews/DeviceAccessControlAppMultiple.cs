/*
 * Shows one software item in a detail pane: assigning Software fills the name, version, publisher,
 * a fixed category caption and an icon straight from the SoftwareInfo, or blanks the header when
 * it is null. The host sets the two link captions and their shared visibility through write-only
 * properties, and listens to OnViewAffected and OnViewNotAffected, which the link clicks raise. No
 * database is read, so every shown value comes from the item itself.
 */
using System;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using NorveRio;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class DeviceAccessControlAppMultiple : UserControl
    {
        public DeviceAccessControlAppMultiple()
        {
            InitializeComponent();
        }

        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        private SoftwareInfo software;
        /// <summary>
        /// Every set reruns UpdateUI, even with the same object, so the labels reflect the last
        /// assigned item.
        /// </summary>
        public SoftwareInfo Software
        {
            set
            {
                software = value;
                UpdateUI();
            }
            get
            {
                return software;
            }
        }

        /// <summary>
        /// The caption is stored twice, as plain Text and wrapped as TaggedText; for example "Show"
        /// becomes "&lt;LINK&gt;Show&lt;/LINK&gt;".
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                this.lblLinkViewAffected.Text = value;
                lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                this.lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// One flag shows or hides both links together, and there is no getter.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                this.lblLinkViewAffected.Visible = value;
                this.lblLinkViewNotAffected.Visible = value;
            }
        }

        #region " Private Methods "
        /// <summary>
        /// Only the icon, category and name are blanked; the version and publisher labels keep the
        /// previous item's text.
        /// </summary>
        private void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Null and empty both map to the N/A resource string, so a missing field never shows as a
        /// blank label.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }

            return strValue;
        }

        private void UpdateUI()
        {
            if (software == null)
            {
                this.ClearUI();
                return;
            }

            try
            {
                this.pictureBoxDetail.Image = null;

                this.lblSoftwareName.Text = software.SoftwareDisplayName;
                this.lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                this.lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);
                this.lblParentCatName.Text = Properties.Resources.IDS_CategoryDeviceAccessControl;

                this.pictureBoxDetail.Image = Properties.Resources.DeviceAccessControlSoftware_32x32;

                // Minimum height follows the lower link: with its Top at 120, the control cannot
                // shrink below 150 pixels.
                this.MinimumSize = new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion " Private Methods "

        #region " Event Handler "

        /// <summary>
        /// Raises OnViewAffected with this control as sender and empty args; with no subscriber the
        /// click does nothing.
        /// </summary>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.OnViewAffected != null)
            {
                this.OnViewAffected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same as above for OnViewNotAffected.
        /// </summary>
        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.OnViewNotAffected != null)
            {
                this.OnViewNotAffected(this, new EventArgs());
            }
        }

        #endregion
    }
}
