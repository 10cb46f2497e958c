/*
 * Shows the detail pane for a web-browser software entry chosen as a group: category caption,
 * icon, display name, version and publisher, plus two links that raise OnViewAffected and
 * OnViewNotAffected. Assigning Software stores the value and at once runs UpdateUI, which either
 * clears the pane for null or fills the labels. DBConnection has to be assigned before a non-null
 * Software, because UpdateUI queries through it and any exception there is only logged, leaving
 * the labels unfilled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using System.Data.SqlClient;
using NorveRio;
using LsapiDotnet;
using CommonUtils;
using AnalyzeCatSoftware;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class WebBrowserAppMultiple : UserControl
    {
        #region Private Variables

        /// <summary>
        /// Backing field for Software; null makes UpdateUI clear the pane instead of filling it.
        /// </summary>
        private SoftwareInfo software = null;

        #endregion

        #region Properties (5)

        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Every assignment, even of the same object, rebuilds the UI, so DBConnection must be set
        /// first.
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set {
                software = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Write-only; the same text goes to the plain Text and, wrapped in LINK tags, to the
        /// AutoLinkLabel's TaggedText.
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                this.lblLinkViewAffected.Text = value;
                this.lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }
        public string ViewUnaffectedText
        {
            set
            {
                this.lblLinkViewNotAffected.Text = value;
                this.lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }
        /// <summary>
        /// Shows or hides both links together; this control offers no way to toggle them
        /// separately.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                this.lblLinkViewAffected.Visible = value;
                this.lblLinkViewNotAffected.Visible = value;
            }
        }

        #endregion Properties

        #region Constructors (1)

        public WebBrowserAppMultiple()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Delegates and Events (2)

        // Events (2) 

        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;
        #endregion Delegates and Events

        #region Methods (5)

        // Private Methods (3) 

        void ClearUI()
        {
            // Only the picture, category caption and name are reset; version and publisher labels
            // keep whatever the last UpdateUI wrote.
            try
            {
                //Clear Picture
                this.pictureBoxDetail.Image = null;

                //Clear Field Names
                this.lblParentCatName.Text = "";
                this.lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Substitutes the N/A resource for null or empty input, e.g. "" gives IDS_NA while "11.0"
        /// is returned unchanged.
        /// </summary>
        string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }
            return strValue;
        }

        void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // Runs first, so rows from a previously shown item are gone even if the query
                // below fails.
                UtilMethods.RemoveAllRows(this.tableLayoutRemediationActions);

                int branding = 28;
                string BrandingString = BrandingLsapi.LoadBrandingString(branding);

                string Qry = string.Format("SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", UtilMethods.Deque(software.SoftwareDisplayName));
                if (!(string.IsNullOrEmpty(software.SoftwareVersion)))
                {
                    Qry += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!(string.IsNullOrEmpty(software.SoftwarePublisher)))
                {
                    Qry += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }


                DataSet dsWebBrowser = DBConnection.GetDataSet(Qry);
 
                //Show Values
                this.lblSoftwareName.Text = software.SoftwareDisplayName;

                if (dsWebBrowser.Tables.Count > 0 && dsWebBrowser.Tables[0].Rows.Count > 0)
                    dsWebBrowser.Tables[0].Rows[0]["Capabilities"].ToString();


                this.pictureBoxDetail.Image = null;

                // Version and publisher are taken straight from the SoftwareInfo object, each
                // through GetFieldValue so blanks show as N/A.
                this.lblSoftwareName.Text = software.SoftwareDisplayName;
                this.lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                this.lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);

                //Sets the Parent Category Name
                this.lblParentCatName.Text = Properties.Resources.IDS_CategoryWebBrowser;

                //Sets the Picture
                this.pictureBoxDetail.Image = Properties.Resources.WebBrowsers_32x32;

                // Minimum height tracks the lower link: with lblLinkViewNotAffected.Top at 210 it
                // becomes 240, with a width floor of 100.
                this.MinimumSize = new Size(100, this.lblLinkViewNotAffected.Top + 30);

            }
            catch (Exception ex)
            {
                // Errors are logged by message only and not rethrown, so the pane may stay partly
                // updated.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Event Handlers (2) 

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raised only when there is a subscriber; the sender is this control and the args are
            // empty, so handlers must read Software themselves.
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

        #endregion Methods

    }
}
