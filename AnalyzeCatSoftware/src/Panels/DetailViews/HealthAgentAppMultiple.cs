/*
 * Shows one SoftwareInfo as a health-agent entry: its display name, version and publisher, a fixed
 * category label and icon, and two link labels whose clicks are passed on as the OnViewAffected
 * and OnViewNotAffected events. Assigning Software redraws the control, and a null value clears
 * it. Link text and visibility are set from outside through write-only properties, and the minimum
 * height is tied to where the lower link sits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;
using NorveRio;
using LsapiDotnet;



namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class HealthAgentAppMultiple : UserControl
    {
        #region event handlers
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;
        #endregion

        #region variables

        private SoftwareInfo software;

        /// <summary>
        /// Every assignment redraws through UpdateUI, even when the same object is assigned again.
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

        /// <summary>
        /// Write-only; the same text goes to Text and, wrapped in LINK tags, to TaggedText, so
        /// "Show" becomes "&lt;LINK&gt;Show&lt;/LINK&gt;".
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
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

        /// <summary>
        /// One value shows or hides both link labels together; they cannot differ through this
        /// property.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }
        #endregion

        #region methods

        public HealthAgentAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets only the icon, category and name; the version and publisher labels keep their
        /// last text.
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

        private string GetFieldValue(string strValue)
        {
            // Null and empty both map to the NA resource, so a blank version shows NA rather than
            // nothing.
            if (String.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            return strValue;
        }

        private void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = software.SoftwareDisplayName;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);               
                lblParentCatName.Text = Resources.IDS_CategoryHealthAgent;
                pictureBoxDetail.Image = Resources.HealthCare2_32x32;                
                // Minimum height is the lower link's Top plus 30 pixels; with that link at Top 200
                // the minimum becomes 100 by 230.
                MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion
        #region Event handlers

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raised only when a handler is attached, with this control as sender and empty event
            // args; the other link follows the same pattern.
            if (OnViewAffected != null)
            {
                OnViewAffected(this, new EventArgs());
            }
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
            {
                OnViewNotAffected(this, new EventArgs());
            }
        }
        #endregion
    }
}
