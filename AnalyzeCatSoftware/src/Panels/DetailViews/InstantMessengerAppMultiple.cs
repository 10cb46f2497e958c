/*
 * Shows one instant-messenger software entry in a summary pane, with links for the computers that
 * have it and those that do not. Assigning Software runs UpdateUI. On null it clears the pane.
 * Otherwise it queries DBConnection and fills the name, version, publisher, category and icon,
 * then sets MinimumSize from the lower link. The link labels only raise OnViewAffected or
 * OnViewNotAffected. DBConnection must be set before a non-null Software is assigned, or the query
 * throws and the failure is only logged.
 */
using System.Windows.Forms;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    using AnalyzeCatSoftware.Properties;
    using AnalyzeCatSoftware.Utils;
    using NorveRio;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

	internal partial class InstantMessengerAppMultiple : UserControl
    {
        /// <summary>
        /// Backing field for Software. It is read only through UpdateUI, which runs on every
        /// assignment.
        /// </summary>
        private SoftwareInfo software;

        #region Properties
        /// <summary>
        /// Queried by UpdateUI on each non-null Software assignment, so assign it first.
        /// </summary>
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Raised with this control as sender and empty EventArgs when the affected link is
        /// clicked, and only if it has a subscriber; OnViewNotAffected does the same for the other
        /// link.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;
        #endregion

        /// <summary>
        /// The setter redraws on every assignment, even when the same object is set again, so
        /// reassigning refreshes the pane from the database.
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
        /// Sets the text of the link that shows the affected computers.
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                // Text and TaggedText both come from one value; the tagged form wraps it, e.g.
                // "Show 4" becomes "<LINK>Show 4</LINK>".
                lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Sets the text of the link that shows the unaffected computers.
        /// </summary>
        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Write-only; one flag shows or hides both computer links together.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }

        public InstantMessengerAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets only the icon, category and name; version, publisher, link texts and the
        /// remediation table keep what they held.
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
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Checks if the string is empty and if yes, returns the N/A string. If not, returns the passed in string.
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            else
            {
                return strValue;
            }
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
                // Emptied at the start of each non-null update, before the query, so it is empty
                // even if a later step throws.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                #region Load software data

                string catName = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)ELsapiBrandConstants.LSAPI_SOFTWARE_CATEGORY_INSTANT_MESSENGER);


                // The name filter is always present; version and publisher filters are appended
                // only when non-empty, e.g. version "2.0" with no publisher adds just " and
                // [Software].[Version]='2.0' ". Each value passes through UtilMethods.Deque first.
                string queryString = "SELECT [SOFTWARE].[CAPABILITIES] " +
                                        "FROM [SOFTWARE] " +
                                        "WHERE [SOFTWARE].[NAME]='" + UtilMethods.Deque(software.SoftwareDisplayName) + "'";
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
					queryString += " and [Software].[Version]='" + UtilMethods.Deque(software.SoftwareVersion) + "' ";
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
					queryString += " and [Software].[VendorName]='" + UtilMethods.Deque(software.SoftwarePublisher) + "' ";
                }

                System.Data.DataSet dsSoftware = DBConnection.GetDataSet(queryString);
                lblSoftwareName.Text = software.SoftwareDisplayName;
                // Only the first row is read; with no rows the capability is "".
                string capablity = dsSoftware.Tables[0].Rows.Count > 0 ? dsSoftware.Tables[0].Rows[0]["Capabilities"].ToString() : "";
				#endregion Load software data



                pictureBoxDetail.Image = null;           


                // Shown without GetFieldValue, so an empty display name leaves the label blank
                // rather than N/A.
                lblSoftwareName.Text = software.SoftwareDisplayName;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);
               

				lblParentCatName.Text = Properties.Resources.IDS_CategoryInstantMessenger;
                // After the icon, the minimum height becomes the lower link's top plus 30, e.g.
                // Top 220 gives 250, with the width floor fixed at 100.
                pictureBoxDetail.Image = Resources.InstantMessenger_32x32;

                // Set Minimum Size
                MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception e)
            {
                // Only the message is logged; if GetDataSet fails, the remediation table is
                // already empty while name, version and publisher keep their earlier values.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
        }

        // Click events

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewAffected != null)
            {
                OnViewAffected.Invoke(this, new EventArgs());
            }
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
            {
                OnViewNotAffected.Invoke(this, new EventArgs());
            }
        }
    }
}
