using System;
using System.Windows.Forms;
using NorveRio;

using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Detail view for the Disk Encryption Category 
    /// Used in the detail panel to view the particular software detail
    /// </summary>
    partial class DiskEncryptionAppMultiple : UserControl
    {
        #region events
        /// <summary>
        /// Raised by the matching link with this control as sender and empty EventArgs. Nothing
        /// happens when no handler is attached.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;
        #endregion

        #region members
        /// <summary>
        /// member for storing the software information which is used to fill the details in the UI
        /// </summary>
        private SoftwareInfo software;
        /// <summary>
        /// Assigning a value reloads the panel from the SoftwareInfo alone, with no database query.
        /// Null clears the header.
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                software = value;
                UpdateUI();
            }
        }

        //link label for view affected computers
        public string ViewAffectedText
        {
            // Write-only. Text gets the plain value and TaggedText gets the same value wrapped in
            // <LINK> tags, so the two are always set together.
            set
            {
                lblLinkViewAffected.Text = value;
                lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        //link label for view  not affected computers
        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Shows or hides the link labels for viewing affected and not affected computers
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            // Both links always share one visibility.
            set
            {
                this.lblLinkViewAffected.Visible = value;
                this.lblLinkViewNotAffected.Visible = value;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public DiskEncryptionAppMultiple()
        {
            InitializeComponent();
        }

        #endregion

        #region UI Methods
        /// <summary>
        /// clearing all the UI
        /// </summary>
        private void ClearUI()
        {
            try
            {
                // clearing picture               
                pictureBoxDetail.Image = null;

                // clearing label 
                lblParentCatName.Text = "";

                //clearing Software name
                lblSoftwareName.Text = "";

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
                return Properties.Resources.IDS_NA;
            else
                return strValue;

        }

        /// <summary>
        /// Method to update the UI component of software detail
        /// </summary>
        private void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // clearing picture               
                pictureBoxDetail.Image = null;

                // The name is shown as given, without the N/A fallback used for version and
                // publisher.
                lblSoftwareName.Text = software.SoftwareDisplayName;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                //Category label showed on the left top corner of the software detail
                lblParentCatName.Text = Properties.Resources.IDS_CategoryDiskEncryption;

                //category image which displayed as an icon to left top corner of the software detail
                pictureBoxDetail.Image = Properties.Resources.DiskEncryption_32x32;

                // The not-affected link sits in the lowest layout row, so its top plus 30 pixels
                // sets the minimum height.
                this.MinimumSize = new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Raise the event for viewing affected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewAffected != null)
                OnViewAffected(this, new EventArgs());
        }

        /// <summary>
        /// Raise the event for viewing not affected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
                OnViewNotAffected(this, new EventArgs());
        }
        #endregion       
    }
}
