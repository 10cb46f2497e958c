/*
 * Shows a summary of one URL filtering software item, with two links for viewing affected and
 * unaffected items. Setting Software runs UpdateUI, which fills the name, version and publisher
 * labels, sets the category text and icon, and sizes the control to reach the lower link; a null
 * value runs ClearUI instead. Link clicks are passed on as OnViewAffected and OnViewNotAffected,
 * and the callers set the text and visibility of both links through write-only properties.
 */
using System;
using System.Windows.Forms;
using NorveRio;
using CommonUtils;
using AnalyzeCatSoftware.Utils;

using AnalyzeCatSoftware.Properties;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class URLFilteringAppMultiple : UserControl
    {
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        private SoftwareInfo software;
        /// <summary>
        /// Each assignment redraws the labels through UpdateUI, even when the same object is set
        /// again.
        /// </summary>
        public SoftwareInfo Software { get { return software; } set { software = value; UpdateUI(); } }


        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                // The link label gets the plain text and also the same text wrapped in LINK tags,
                // so "View" becomes "<LINK>View</LINK>".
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
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }


        public URLFilteringAppMultiple()
        {
            InitializeComponent();
        }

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
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Null or empty values become the IDS_NA resource text; a value made of spaces is returned
        /// unchanged.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }

            return strValue;
        }

        private void UpdateUI()
        {
            //Show the software information.
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                pictureBoxDetail.Image = null; //Reset first

                // The display name is shown as given, so an empty name leaves the label blank
                // instead of showing N/A.
                lblSoftwareName.Text = software.SoftwareDisplayName;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                lblParentCatName.Text = Resources.IDS_CategoryURLFiltering;
                pictureBoxDetail.Image = Resources.UrlFiltering_new2_32x32_modif;

                // Keeps the control at least 100 px wide and tall enough to show the lower link
                // plus 30 px; with that link at Top 200 the minimum height is 230.
                MinimumSize = new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raised only when a handler is attached, with this control as sender and empty event
            // args.
            if (OnViewAffected != null) { OnViewAffected(this, new EventArgs()); }
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null) { OnViewNotAffected(this, new EventArgs()); }
        }
    }
}
