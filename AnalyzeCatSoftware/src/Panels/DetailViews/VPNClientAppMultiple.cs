using System;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using LsapiDotnet;
using gfi.lsapi;
using CommonUtils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Represents the detail view for a group selection of VPN client software.
    /// </summary>
    internal partial class VPNClientAppMultiple : UserControl
    {
        private SoftwareInfo software;

        /// <summary>
        /// Gets or sets the GenericDbConnection object to use
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Event handler for when the user clicks on the "View Affected Computers" link
        /// </summary>
        public event EventHandler OnViewAffected;

        /// <summary>
        /// Event handler for when the user clicks on the "View Unaffected Computers" link
        /// </summary>
        public event EventHandler OnViewNotAffected;

        /// <summary>
        /// Sets the software for this detail view
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            // Assigning refreshes at once, so DBConnection must already be set for a non-null
            // value.
            set { software = value; UpdateUI(); }
        }

        /// <summary>
        /// Sets the text of the "View Affected Computers" link
        /// </summary>
        public string ViewAffectedText
        {
            // Text and TaggedText are set together from the same caption.
            set { lblLinkViewAffected.Text = value; lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value); }
        }

        /// <summary>
        /// Sets the text of the "View Unaffected Computers" link
        /// </summary>
        public string ViewUnaffectedText
        {
            set { lblLinkViewNotAffected.Text = value; lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value); }
        }

        /// <summary>
        /// Sets whether the "View Computers" links are displayed or not
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            // Both links always share one visibility.
            set { lblLinkViewAffected.Visible = lblLinkViewNotAffected.Visible = value; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VPNClientAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear the UI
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
                NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
                return Properties.Resources.IDS_NA;
            return strValue;
        }

        /// <summary>
        /// Update the UI controls
        /// </summary>
        private void UpdateUI()
        {
            // Only the icon and header labels are cleared. The version and publisher text stay.
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // Cleared before anything else, so it is emptied even when a later step throws.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                BrandingLsapi.LoadBrandingString(LSAPI_BrandRes.BrandRes_CorporateName);

                string strQry = "SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='" +
                    UtilMethods.Deque(software.SoftwareDisplayName) + "'";          
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    strQry += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    strQry += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                System.Data.DataSet ds = DBConnection.GetDataSet(strQry);

                lblSoftwareName.Text = software.SoftwareDisplayName;
                // With no matching row this indexing is skipped, so the version, publisher, category
                // and icon below are still refreshed.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    ds.Tables[0].Rows[0]["Capabilities"].ToString();

                pictureBoxDetail.Image = null;

                lblSoftwareName.Text = software.SoftwareDisplayName;
                // These show the selection's own version and publisher rather than database
                // values. Empty values show N/A.
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                //parent category
                lblParentCatName.Text = Properties.Resources.IDS_CategoryVPNClient;   
                pictureBoxDetail.Image = Properties.Resources.VPNClient_32x32;

                //All my controls are anchored so they will resize dynamically and I dont't have to worry about those.
                // All I need to do is calculate the minimumSize mathematically.
                this.MinimumSize = new System.Drawing.Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception e)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber a click does nothing.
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
    }
}
