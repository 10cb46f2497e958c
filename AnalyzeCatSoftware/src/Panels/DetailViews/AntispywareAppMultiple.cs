using System;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    ///<summary>
    ///This class will be used to create "<c>AntispywareAppMultiple</c>" detail view User Control.
    /// This view will display the Antispyware software details when mutiple systems are selected.
    ///</summary>
    internal partial class AntispywareAppMultiple : UserControl
    {
        #region Fields
        SoftwareInfo software;
        #endregion

        #region Properties
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Sets the software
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
                // Assigning Software redraws the view at once, and null clears it. DBConnection
                // must be set before a non-null value arrives, or the query step fails and is only
                // logged.
                UpdateUI();
            }
        }

        /// <summary>
        /// Set the View Affected link text
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                this.lblLinkViewAffected.Text = value;
                // The whole text is wrapped in one LINK tag, so the entire label is clickable.
                this.lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Set the View Unaffected link text
        /// </summary>
        public string ViewUnaffectedText
        {
            set
            {
                this.lblLinkViewNotAffected.Text = value;
                this.lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Sets Whether the View link for computers is visible
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                this.lblLinkViewAffected.Visible = value;
                // Both links always share one visibility.
                this.lblLinkViewNotAffected.Visible = value;
            }
        }
        #endregion

        #region Events
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;
        #endregion

        /// <summary>
        /// Constructor for creating AntispywareAppMultiple
        /// </summary>
        public AntispywareAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method clears all the fields in the UI.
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
        /// This method resolve the NA value.
        /// </summary>
        /// <returns>string field value</returns>
        string GetFieldValue(string strValue)
        {
            // Null or empty becomes the NA resource text; whitespace is returned unchanged.
            if (string.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }
            else
            {
                return strValue;
            }
        }

        /// <summary>
        /// Updates the UI with the current "Software" value.
        /// </summary>
        private void UpdateUI()
        {
            // The null path resets only the icon, category and name; version, publisher and
            // remediation rows keep their previous values.
            if (software == null)
            {
                ClearUI();
                return;
            }
            try
            {
                // The icon is cleared up front so a failure further down does not leave the
                // previous software's icon showing.
                pictureBoxDetail.Image = null;
                // Old action rows are removed first so repeated assignments do not pile up rows.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                LsapiDotnet.BrandingLsapi.LoadBrandingString(28);

                string sqlQuery = string.Format("SELECT [SOFTWARE].[CAPABILITIES] " +
                                    "FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'",
                                    UtilMethods.Deque(software.SoftwareDisplayName));
                // Version and publisher narrow the match only when present; if either is empty,
                // any value of that column matches.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    sqlQuery += string.Format(" and [Software].[Version]='{0}' ",
                                        UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    sqlQuery += string.Format(" and [Software].[VendorName]='{0}' ",
                                        UtilMethods.Deque(software.SoftwarePublisher));
                }
                System.Data.DataSet dataSet = DBConnection.GetDataSet(sqlQuery);

                lblSoftwareName.Text = software.SoftwareDisplayName;
                // Only the first matching row is read. With no match, capabilities is empty, no
                // actions are added and the actions label is hidden.
                string capabilities = dataSet.Tables[0].Rows.Count > 0 ? dataSet.Tables[0].Rows[0]["Capabilities"].ToString() : "";

                bool isAntispywareRemediation = false;

                // Capabilities are matched as substrings. Each one found adds one row: full scan
                // first, then real-time protection.
                if (capabilities.Contains("IAntispyware::Antispyware_FullSystemScan"))
                {
                   isAntispywareRemediation = true;
                   UtilMethods.AddTableRow("", "- " + Properties.Resources.IDS_ActionAntispyware_FullSystemScan,
                       tableLayoutRemediationActions);
                }

                if (capabilities.Contains("IAntispyware::SetAntispyFileSystemProtectionStatus"))
                {
                    isAntispywareRemediation = true;
                    UtilMethods.AddTableRow("", "- " + Properties.Resources.IDS_ActionSetRTP,
                       tableLayoutRemediationActions);
                }

                lblSoftwareName.Text = software.SoftwareDisplayName;

                lblRemediationActions.Visible = isAntispywareRemediation;
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                lblParentCatName.Text = Properties.Resources.IDS_CategoryAntispyware; //Antispyware
                pictureBoxDetail.Image = Properties.Resources.Antispyware_32x32;

                //Set minimum width of user control to 100
                this.MinimumSize = new System.Drawing.Size(100, this.lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, and controls set before it keep their new
                // values.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// This method raise the OnViewAffected event.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event</param>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (OnViewAffected != null)
            {
                OnViewAffected(this, new EventArgs());
            }
        }

        /// <summary>
        /// This method raise the OnViewNotAffected event.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event</param>
        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
            {
                OnViewNotAffected(this, new EventArgs());
            }
        }
    }
}
