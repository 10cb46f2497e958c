using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using CommonUtils;
using NorveRio;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class P2PAppMultiple : UserControl
    {
        #region Properties
        /// <summary>
        /// Gets or sets a reference to a Namespace db connection
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Raised when the 'View Affected Computers' link label has been clicked
        /// </summary>
        public event EventHandler OnViewAffected;

        /// <summary>
        /// Raised when the 'View Unaffected Computers' link label has been clicked
        /// </summary>
        public event EventHandler OnViewNotAffected;

        /// <summary>
        /// Gets or sets the current software data for this detail view
        /// </summary>
        public SoftwareInfo Software
        {
            // Software is read back unchanged; the setter is the only place that stores it.
            get { return software; }
            set
            {
                // Assigning Software redraws the view at once. Set DBConnection first, or the
                // query throws and the error is only logged.
                software = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Sets the text of the view affected computers link
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                // Text and TaggedText carry the same wording; TaggedText wraps the whole value in
                // a single LINK element.
                lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Sets the text of the view unaffected computers link
        /// </summary>
        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Shows or hides the view compliant computers and view non compliant computers link labels
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                // Both links always share one visibility; there is no getter.
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }
        #endregion

        #region Constructors
               
        /// <summary>
        /// Default Constructor
        /// </summary>
        public P2PAppMultiple()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Clears the detail view
        /// </summary>
        private void ClearUI()
        {
            try
            {
                // Clear our values
                pictureBoxDetail.Image = null;
                // Only the picture, category and name are cleared; the version and publisher
                // labels keep their last values.
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception e)
            {
                // The exception is logged by message only and swallowed, so callers never see the
                // failure.
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        /// <summary>
        /// Null or empty becomes IDS_NA, e.g. "" shows the NA text. Whitespace-only values pass
        /// through unchanged.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return AnalyzeCatSoftware.Properties.Resources.IDS_NA;
            }
            return strValue;
        }
        

        /// <summary>
        /// Updates the UI based on the current Software
        /// </summary>
        private void UpdateUI()
        {
            // Clear data
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // Remediation rows are removed before the query, so a failed query leaves this
                // table empty rather than showing rows from the previous software.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                string strCategoryName = LsapiDotnet.BrandingLsapi.LoadBrandingString(28); //P2P parent category

                // Matching is on display name. Version and publisher conditions are added only
                // when non-empty, so a missing version matches every version.
                string strQuery = string.Format(@"SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", UtilMethods.Deque(software.SoftwareDisplayName));
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                    strQuery += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                    strQuery += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));

                DataSet dsResults = DBConnection.GetDataSet(strQuery);

                //Name
                lblSoftwareName.Text = software.SoftwareDisplayName;
                // Only the first matching row is read; with no match the mask is empty.
                string strCapabilityMask = dsResults.Tables[0].Rows.Count > 0 ? dsResults.Tables[0].Rows[0]["Capabilities"].ToString() : string.Empty;

                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = software.SoftwareDisplayName;


                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);


                lblParentCatName.Text = AnalyzeCatSoftware.Properties.Resources.IDS_CategoryPeerToPeer;
                // The category text and icon are fixed for this view, whatever the query returned.
                pictureBoxDetail.Image = AnalyzeCatSoftware.Properties.Resources.PeerToPeer_32x32;

                // Reset the minimum size of the control here.
                this.MinimumSize =
                   new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
                               
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }
        #endregion

        #region Events

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewAffected != null)
            {
                // The sender is this control, not the clicked label; with no subscribers the click
                // does nothing.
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

        #region Member Variables
        private SoftwareInfo software;
        #endregion

    }
}
