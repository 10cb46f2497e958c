/*
 * Shows a summary of a data-loss-prevention product entry: assigning Software fills the name,
 * version, publisher, category caption and icon, and assigning null clears the panel instead. The
 * host sets the two link captions and their shared visibility through write-only properties. A
 * click on either link raises OnViewAffected or OnViewNotAffected so the host can respond. No
 * query runs here; every shown value comes straight from the SoftwareInfo object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NorveRio;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using CommonUtils;
using Resources = AnalyzeCatSoftware.Properties.Resources;
using InternalStrings = AnalyzeCatSoftware.Properties.InternalStrings;
using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class DataLossPreventionAppMultiple : UserControl
    {
        #region Events

        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        #endregion Events

        #region Properties

        private SoftwareInfo software;
        /// <summary>
        /// The setter redraws immediately, so assigning the same object again re-reads its current
        /// fields, and assigning null clears the panel.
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
                UpdateUI();
            }
        }

        /// <summary>
        /// Sets both the plain Text and TaggedText, where the whole caption is wrapped in a single
        /// LINK tag, e.g. "View" becomes "&lt;LINK&gt;View&lt;/LINK&gt;".
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                this.lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                this.lblLinkViewNotAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// A single switch shows or hides both links together; there is no getter.
        /// </summary>
        public bool ViewCompsLinksVisible
        {

            set
            {
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }

        #endregion Properties

        #region Constructor

        public DataLossPreventionAppMultiple()
        {
            InitializeComponent();
        }

        #endregion Constructor 

        #region Methods

        /// <summary>
        /// Only the icon, category and name are blanked; the version and publisher labels keep the
        /// values of the last product shown.
        /// </summary>
        private void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        /// <summary>
        /// Null or empty input yields the localized N/A resource, e.g. an empty version shows N/A
        /// rather than a blank label.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
                return Resources.IDS_NA;
            else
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
                // The icon is cleared first, so if a later line throws, the panel is left without
                // an icon rather than with the previous one.
                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = (software.SoftwareDisplayName);
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                lblParentCatName.Text = (Resources.IDS_CategoryDataLossPrevention);
                pictureBoxDetail.Image = Resources.DataLossPrevention_32x32;

                // Sets the minimum height to the top of the lower link plus 30 pixels, so the host
                // cannot shrink the control over the links, e.g. Top 180 gives a minimum of 100 by
                // 210.
                this.MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }
        #endregion Methods

        #region Events Handling

        /// <summary>
        /// Raised with this control as sender and empty args; with no subscriber the click does
        /// nothing.
        /// </summary>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewAffected != null) OnViewAffected(this, new EventArgs());
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null) OnViewNotAffected(this, new EventArgs());
        }
        #endregion

    }
}
