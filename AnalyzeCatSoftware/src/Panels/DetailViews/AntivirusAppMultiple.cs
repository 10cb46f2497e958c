/*
 * Shows the details of one antivirus application and the remediation actions it supports.
 * Assigning Software calls UpdateUI, which queries DBConnection for the application's capabilities
 * string, adds one remediation row per recognised capability, and fills the name, version,
 * publisher, category and icon. DBConnection must be set before a non-null Software is assigned;
 * otherwise the query throws and the exception is only logged. Clicking either link label raises
 * OnViewAffected or OnViewNotAffected with this control as the sender.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using LsapiDotnet;

using CommonUtils;

using AnalyzeCatSoftware.Utils;
using NorveRio;
using AnalyzeCatSoftware.Properties;
using System.Drawing;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class AntivirusAppMultiple : UserControl
    {
        /// <summary>
        /// Raised from the link click handlers below with this control as the sender and empty
        /// EventArgs.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        internal GenericDbConnection DBConnection { get; set; }
        SoftwareInfo software;

        /// <summary>
        /// Every assignment, null included, rebuilds the display at once; null goes to ClearUI
        /// instead of querying.
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                this.software = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Write-only: the text is also wrapped in link markers for TaggedText, so "View" becomes
        /// "&lt;LINK&gt;View&lt;/LINK&gt;".
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// One flag shows or hides both link labels together.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }

        public AntivirusAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Errors are logged and not rethrown, so a failed clear leaves the control usable.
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
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Null or empty input maps to the localized not-available resource, so value labels are
        /// never left blank.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }

            return strValue;
        }

        private void UpdateUI()
        {
            if (null == software)
            {
                ClearUI();
                return;
            }

            try
            {
                pictureBoxDetail.Image = null;

                // Rows from previously shown software are removed first; otherwise their actions
                // would accumulate.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                bool bVisible = false;

                BrandingLsapi.LoadBrandingString(28);

                string strSoftwareName = UtilMethods.Deque(software.SoftwareDisplayName);

                string sqlCmd = String.Format("SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", strSoftwareName);

                // Version and vendor filters are added only when non-empty, so software with no
                // version matches rows of that name with any version.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    sqlCmd += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }

                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    sqlCmd += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                System.Data.DataSet ds = DBConnection.GetDataSet(sqlCmd);

                lblSoftwareName.Text = software.SoftwareDisplayName;

                // Only the first matching row is read; with no rows the string is empty and no
                // actions are listed.
                string strAntivirusActions = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["Capabilities"].ToString() : "";

                // Capabilities are matched by substring; each match adds one row prefixed with "-
                // ".
                if (strAntivirusActions.Contains("IAntivirus::Antivirus_FullSystemScan"))
                {
                    UtilMethods.AddTableRow("", "- " + Resources.IDS_ActionAntivirus_FullSystemScan, tableLayoutRemediationActions);
                    bVisible = true;
                }

                if (strAntivirusActions.Contains("IAntivirus::SetRTP"))
                {
                    UtilMethods.AddTableRow("", "- " + Resources.IDS_ActionSetRTP, tableLayoutRemediationActions);
                    bVisible = true;
                }

                // The heading is shown only when at least one action row was added.
                lblRemediationActions.Visible = bVisible;

                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);
                lblParentCatName.Text = Resources.IDS_CategoryAntivirus;
                pictureBoxDetail.Image = Resources.SecurityApplications32x32;

                // Keeps the control tall enough to show the lower link plus 30 pixels below its
                // top.
                this.MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the labels filled so far and is only logged.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checked because the event is null when no handler is attached.
            if (this.OnViewAffected != null)
            {
                this.OnViewAffected(this, new EventArgs());
            }
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.OnViewNotAffected != null)
            {
                this.OnViewNotAffected(this, new EventArgs());
            }
        }
    }
}
