/*
 * Shows the details of one peer-to-peer application in a WinForms control. Assigning Software
 * stores the value and rebuilds the view. A null value clears the icon and the name labels.
 * Otherwise the code queries DBConnection, fills the version and publisher labels from the first
 * matching row, and appends optional detail rows to tableLayoutPanelDetails. DBConnection must be
 * set before a non-null Software is assigned. Any exception is logged, and the view stays as far
 * as it got.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using CommonUtils;
using NorveRio;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class P2PAppSingle : UserControl
    {
        #region Variables

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a reference to a Namespace db connection
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Gets or sets the current software data for this detail view
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                software = value;
                // Runs after the field is stored so UpdateUI reads the new value; every
                // assignment, even of the same object, queries the database again.
                UpdateUI();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public P2PAppSingle()
        {
            // Must run before Software is assigned, since UpdateUI writes to the labels and tables
            // created here.
            InitializeComponent();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Clears the detail view
        /// </summary>
        private void ClearUI()
        {
            try
            {
                // Clear our values
                pictureBoxDetail.Image = null;
                // Only the icon, category and name are cleared; version, publisher and any
                // appended detail rows keep their previous content.
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception e)
            {
                // Logged only; the exception is not rethrown, so callers of ClearUI never see it.
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }


        /// <summary>
        /// Maps null or empty text to the IDS_NA resource, so "" shows as IDS_NA while "1.0" is
        /// returned unchanged.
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
                string strCategoryName = LsapiDotnet.BrandingLsapi.LoadBrandingString(28); //P2P parent category

                // The category name fills placeholder {0} and the name passed through
                // UtilMethods.Deque fills {1}; the appended " and ..." clauses need the formatted
                // query to end where another condition can follow.
                string strQuery = string.Format(AnalyzeCatSoftware.Properties.InternalStrings.QRY_GetP2PSoftwareSingleData, strCategoryName, UtilMethods.Deque(software.SoftwareDisplayName));
                // A null or empty version or publisher adds no filter, so rows of any version or
                // vendor can match and only the first is used.
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                    strQuery += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                    strQuery += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));

                DataSet dsResults = DBConnection.GetDataSet(strQuery);

                //Name & Publisher are stored in the snapshot data so we can set them directly
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                // Only the first row is read; further matching rows are ignored.
                if (dsResults.Tables[0].Rows.Count > 0)
                {
                    //version and publisher will be overwritten but we set them here as well in case the data is missing for some reason.
                    lblVersionValue.Text = GetFieldValue(dsResults.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsResults.Tables[0].Rows[0]["VendorName"].ToString());

                    // Runs before any AddTableRow call, with 3 matching the three rows the
                    // designer places in tableLayoutPanelDetails.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    //Fields
                    int iEngineLatest = Convert.IsDBNull(dsResults.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dsResults.Tables[0].Rows[0]["IsEngineLatest"];
                    // A DBNull column becomes -1; the unboxing cast throws for a non-int value,
                    // which lands in the catch below with the labels only partly filled.
                    int iUpdateLatest = Convert.IsDBNull(dsResults.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dsResults.Tables[0].Rows[0]["IsUpdateLatest"];
                    // Shows Yes only when both flags are 1 and No when either is 2; any other
                    // pair, such as 1 and -1, adds no row.
                    if (iUpdateLatest == 1 && iEngineLatest == 1)
                    {
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_AntivirusColumnUpToDate,
                             AnalyzeCatSoftware.Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (iUpdateLatest == 2 || iEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_AntivirusColumnUpToDate,
                             AnalyzeCatSoftware.Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // DBNull.ToString returns an empty string, so a null install folder adds no
                    // row.
                    if (!string.IsNullOrEmpty(dsResults.Tables[0].Rows[0]["InstallDir"].ToString()))
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_InstallFolderField, dsResults.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);

                    //Fields
                    int iLicenseType = Convert.IsDBNull(dsResults.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dsResults.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row, so null (-1) and 0 add nothing; 3 shows
                    // IDS_Annual, and a code above 5 adds the row with empty text.
                    if (iLicenseType > 0)
                    {
                        string strValue = "";
                        switch (iLicenseType)
                        {
                            case -1: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NA; break;
                            case 1: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_Trial; break;
                            case 2: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_MonthlySubscription; break;
                            case 3: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_Annual; break;
                            case 4: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_Perpetual; break;
                            case 5: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NotLicensed; break;
                        }
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_LicenseTypeField, strValue, tableLayoutPanelDetails);
                    }


                    //Fields
                    int iIsExpired = Convert.IsDBNull(dsResults.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dsResults.Tables[0].Rows[0]["IsExpired"];
                    // A null column adds no row; 0 shows No, 1 shows Yes, and any other value
                    // shows IDS_NA.
                    if (iIsExpired != -1)
                    {
                        string strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NA;
                        switch (iIsExpired)
                        {
                            case -1: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NA; break;
                            case 0: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NO; break;
                            case 1: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_YES; break;
                        }
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_ExpiredField, strValue, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dsResults.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate returns 0 for DateTime.MinValue and 1 for 31 Dec 1899, so those
                        // placeholder dates are skipped; the shown text uses the current culture's
                        // format.
                        if (((DateTime)dsResults.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_ExpirationDateField, dsResults.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    //Fields
                    int iIsRunning = Convert.IsDBNull(dsResults.Tables[0].Rows[0]["IsRunning"]) ? -1 : (int)dsResults.Tables[0].Rows[0]["IsRunning"];
                    // Same pattern as IsExpired: null adds no row, 0 and 1 map to No and Yes, and
                    // other values show IDS_NA.
                    if (iIsRunning != -1)
                    {
                        string strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NA;
                        switch (iIsRunning)
                        {
                            case 0: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_NO; break;
                            case 1: strValue = AnalyzeCatSoftware.Properties.Resources.IDS_YES; break;
                        }
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_IsRunningField, strValue, tableLayoutPanelDetails);
                    }

                    if (!string.IsNullOrEmpty(dsResults.Tables[0].Rows[0]["SupportedNetworks"].ToString()))
                        UtilMethods.AddTableRow(AnalyzeCatSoftware.Properties.Resources.IDS_SupportedNetworksField, dsResults.Tables[0].Rows[0]["SupportedNetworks"].ToString(), tableLayoutPanelDetails);
                }
                else
                {
                    // With no matching row, version and publisher fall back to IDS_NA, and the
                    // detail table is trimmed the same way as when a row is found.
                    lblVersionValue.Text = AnalyzeCatSoftware.Properties.Resources.IDS_NA;
                    lblPublisherValue.Text = AnalyzeCatSoftware.Properties.Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }
                
                // Set whether or not a row was found, but skipped when an earlier step throws.
                lblParentCatName.Text = AnalyzeCatSoftware.Properties.Resources.IDS_CategoryPeerToPeer;
                pictureBoxDetail.Image = AnalyzeCatSoftware.Properties.Resources.PeerToPeer_32x32;
            }
            catch (Exception e)
            {
                // Logged without rethrowing, so a failed query or cast leaves the previous or
                // partial content on screen.
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }
        #endregion

        #region Events

        private void P2PAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the control at least tall enough to show the whole details table; e.g. Top 60
            // and Height 140 give a minimum height of 200 at a fixed width of 100.
            this.MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
            
        }
        #endregion

        #region Member Variables

        /// <summary>
        /// Backing field for Software; UpdateUI reads it and null is the cleared state.
        /// </summary>
        private SoftwareInfo software;

        #endregion

    }
}
