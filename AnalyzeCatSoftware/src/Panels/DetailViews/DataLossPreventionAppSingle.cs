/*
 * Shows the details of one data-loss-prevention product by querying the database when Software is
 * assigned. The query is built from a format resource, a branding string and the product's display
 * name, then narrowed by version and publisher when these are present. The first result row fills
 * the version and publisher labels. Rows are then appended to the details table for up-to-date
 * state, install folder, license type, expiry, expiration date and enabled status, each only when
 * its column holds a usable value. Any exception stops the update where it happens and is logged.
 * The SizeChanged handler keeps the minimum height at the bottom of the details table as rows are
 * added.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NorveRio;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using LsapiDotnet;
using CommonUtils;
using Resources = AnalyzeCatSoftware.Properties.Resources;
using InternalStrings = AnalyzeCatSoftware.Properties.InternalStrings;
using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class DataLossPreventionAppSingle : UserControl
    {
        #region Properties

        /// <summary>
        /// Must be set before Software, because assigning Software runs the query through this
        /// connection at once; if it is null, the exception is caught and logged.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }
        private SoftwareInfo software;
        /// <summary>
        /// Assigning runs UpdateUI at once, so each assignment reruns the query; null clears the
        /// panel without touching the database.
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

        #endregion Properties

        #region Constructor

        public DataLossPreventionAppSingle()
        {
            InitializeComponent();
        }

        #endregion Constructor 

        #region Methods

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
        /// Null or empty input yields the localized N/A text; any other string is returned
        /// unchanged.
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
                // The branding string and the display name, passed through UtilMethods.Deque,
                // become the first and second format arguments of the query resource.
                string brandName = BrandingLsapi.LoadBrandingString(28);
                string queryToExecute = string.Format(InternalStrings.QRY_GetDataLossPreventionSoftwareSingleData, brandName, UtilMethods.Deque(software.SoftwareDisplayName));

                // The version and publisher conditions are appended only when these fields are
                // non-empty; without them the match is on name alone, and only the first returned
                // row is used.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    queryToExecute += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    queryToExecute += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                DataSet dsSingleDetail = DBConnection.GetDataSet(queryToExecute);

                // The name comes from the SoftwareInfo rather than the result row, so it shows
                // even when the query returns no rows.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // With no rows, version and publisher show N/A and the detail rows of the
                // previous product are removed.
                if (dsSingleDetail.Tables[0].Rows.Count > 0)
                {
                    #region Single Detail

                    // Version
                    lblVersionValue.Text = GetFieldValue(dsSingleDetail.Tables[0].Rows[0]["Version"].ToString());
                    // Publisher
                    lblPublisherValue.Text = GetFieldValue(dsSingleDetail.Tables[0].Rows[0]["VendorName"].ToString());

                    // Trims the details table back to its base rows before appending, so rows
                    // added for the previously shown product do not accumulate.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // Up-to-date
                    int engineIsLatest = (Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["IsEngineLatest"])) ? (-1) : (int)dsSingleDetail.Tables[0].Rows[0]["IsEngineLatest"];
                    // A NULL column becomes -1; a non-NULL value is cast straight to int, so the
                    // column must hold an int.
                    int isUpdateLatest = (Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["IsUpdateLatest"])) ? (-1) : (int)dsSingleDetail.Tables[0].Rows[0]["IsUpdateLatest"];
                    // Both values 1 shows Yes, and either value 2 shows No; any other mix adds no
                    // row, e.g. update 1 with engine NULL (-1) shows nothing.
                    if ((isUpdateLatest == 1) && (engineIsLatest == 1))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if ((isUpdateLatest == 2) || (engineIsLatest == 2)) // old version (2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // Install Folder
                    if (!String.IsNullOrEmpty(dsSingleDetail.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        // The install folder row appears only when the column is non-empty; a NULL
                        // value converts to an empty string and is skipped.
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, dsSingleDetail.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    // License Type
                    int iLicenseType = (Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["LicenseType"])) ? (-1) : (int)dsSingleDetail.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row: 1 to 5 map to trial, monthly, annual,
                    // perpetual and not licensed, e.g. 3 shows the annual text, and a code above 5
                    // adds the row with empty text.
                    if (iLicenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (iLicenseType)
                        {
                            case -1:
                                strLicenseType = Resources.IDS_NA;
                                break;
                            case 1:
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case 2:
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case 3:
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case 4:
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case 5:
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                            default:
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    // IsExpired
                    int iIsExpired = (Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["IsExpired"])) ? (-1) : (int)dsSingleDetail.Tables[0].Rows[0]["IsExpired"];
                    // A row appears only when the value is not NULL; 0 shows No, 1 shows Yes, and
                    // any other value keeps the initial N/A.
                    if (iIsExpired != -1)
                    {
                        string strIsExpired = Resources.IDS_NA;
                        switch (iIsExpired)
                        {
                            case -1:
                                strIsExpired = Resources.IDS_NA;
                                break;
                            case 0:
                                strIsExpired = Resources.IDS_NO;
                                break;
                            case 1:
                                strIsExpired = Resources.IDS_YES;
                                break;
                            default:
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strIsExpired, tableLayoutPanelDetails);
                    }

                    // Expiration Date
                    if (!Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // Dates whose OLE Automation serial is 1 or less (the OLE base date and
                        // anything earlier) are treated as unset and skipped; other dates are
                        // shown with DateTime.ToString in the current culture.
                        if (((DateTime)dsSingleDetail.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, dsSingleDetail.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    // EnableDisable
                    int iEnableDisable = (Convert.IsDBNull(dsSingleDetail.Tables[0].Rows[0]["IsEnabled"])) ? (-1) : (int)dsSingleDetail.Tables[0].Rows[0]["IsEnabled"];
                    // A row appears only when the value is not NULL; 0 shows Disabled, 1 shows
                    // Enabled, and other values keep N/A.
                    if (iEnableDisable != -1)
                    {
                        string strEnableDisable = Resources.IDS_NA;
                        switch (iEnableDisable)
                        {
                            case -1:
                                strEnableDisable = Resources.IDS_NA;
                                break;
                            case 0:
                                strEnableDisable = Resources.IDS_Disabled;
                                break;
                            case 1:
                                strEnableDisable = Resources.IDS_Enabled;
                                break;
                            default:
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_StatusField, strEnableDisable, tableLayoutPanelDetails);
                    }
                    #endregion
                }
                else
                {
                    // With no matching row, both values fall back to N/A and any extra rows left
                    // from the previous product are removed.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }
                // The caption and icon are set only after the query succeeds, so after an
                // exception they keep their previous values.
                lblParentCatName.Text = (Resources.IDS_CategoryDataLossPrevention);
                pictureBoxDetail.Image = Resources.DataLossPrevention_32x32;
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        #endregion Methods

        #region Events Handling

        /// <summary>
        /// The minimum height equals the bottom edge of the details table, e.g. Top 60 and Height
        /// 90 give 150, so appended rows stay visible.
        /// </summary>
        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }

        #endregion
    }
}
