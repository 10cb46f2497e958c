/*
 * Shows the details of one URL filtering software item, read from the database. Setting Software
 * runs UpdateUI, which builds a query from the branding string, the display name and, when
 * present, the version and publisher. It runs the query on DBConnection and fills the fixed labels
 * from the first row returned. Rows for up-to-date state, install folder, license, expiry, status
 * and last update time are added to the details table only when their columns hold usable values.
 * DBConnection must be set before Software, and each resize raises MinimumSize to the bottom of
 * the details table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorveRio;
using CommonUtils;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;

using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class URLFilteringAppSingle : UserControl
    {
        /// <summary>
        /// Must be assigned before Software; if it is null, the query call throws and UpdateUI only
        /// logs the exception.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }
        private SoftwareInfo software;
        /// <summary>
        /// Each assignment reruns the query and rebuilds the details, even when the same object is
        /// set again.
        /// </summary>
        public SoftwareInfo Software { get { return software; } set { software = value; UpdateUI(); } }

        public URLFilteringAppSingle()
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
        /// Null or empty values give the IDS_NA resource text; anything else, including spaces, is
        /// returned unchanged.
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
                // Every value put into the query goes through UtilMethods.Deque first. The version
                // and publisher filters are added only when they are non-empty, so an item with
                // neither is matched on the branding string and the name alone.
                string brandingString = BrandingLsapi.LoadBrandingString(28);
                string sql = String.Format(InternalStrings.QRY_GetUrlFilteringSoftwareSingleData, brandingString, UtilMethods.Deque(software.SoftwareDisplayName));
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    sql += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    sql += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }
                DataSet ds = DBConnection.GetDataSet(sql);

                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // Only the first returned row is read, even when several rows match.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["VendorName"].ToString());

                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // Database nulls become -1. A value that is not null must be a boxed int, or
                    // the cast throws and the catch below ends the update with only the rows added
                    // so far.
                    int isEngineLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsEngineLatest"];
                    int isUpdateLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsUpdateLatest"];
                    // Yes needs both flags at 1, and No needs either flag at 2. Any other mix,
                    // such as update 1 with engine null (-1), adds no row.
                    if (isUpdateLatest == 1 && isEngineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (isUpdateLatest == 2 || isEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, ds.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    int licenseType = Convert.IsDBNull(ds.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)ds.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row; a code outside 1 to 5, such as 7, still adds
                    // the row, but with an empty value.
                    if (licenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (licenseType)
                        {
                            case 1: //Trial
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case 2: //Monthly
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case 3: //Annual
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case 4: //Perpetual
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case 5: //Not licensed
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                            default:
                                {
                                }
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }
                    int isExpired = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsExpired"];
                    // Any value that is not null adds a row; codes other than 0 and 1 show as N/A.
                    if (isExpired != -1)
                    {
                        string strIsExpired = Resources.IDS_NA;
                        switch (isExpired)
                        {
                            case 0: //No
                                strIsExpired = Resources.IDS_NO;
                                break;
                            case 1: //Yes
                                strIsExpired = Resources.IDS_YES;
                                break;
                            default:
                                {
                                }
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strIsExpired, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // Dates whose OLE Automation value is 1 or less add no row: those on or
                        // before the start of 31 December 1899, such as DateTime.MinValue, which
                        // gives 0.
                        if (((DateTime)ds.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, ds.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }
                    int isEnabled = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsEnabled"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsEnabled"];
                    // As with IsExpired, any value that is not null adds a row, and codes other
                    // than 0 and 1 show as N/A.
                    if (isEnabled != -1)
                    {
                        string strIsEnabled = Resources.IDS_NA;
                        switch (isEnabled)
                        {
                            case 0: //No
                                strIsEnabled = Resources.IDS_Disabled;
                                break;
                            case 1: //Yes
                                strIsEnabled = Resources.IDS_Enabled;
                                break;
                            default:
                                {
                                }
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_StatusField, strIsEnabled, tableLayoutPanelDetails);
                    }
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastUpdateTime"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_LastUpdateTimeField, ds.Tables[0].Rows[0]["LastUpdateTime"].ToString(), tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // With no matching row the version and publisher show N/A, while the name
                    // label still shows the given name.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }

                //Row 0
                lblParentCatName.Text = Resources.IDS_CategoryURLFiltering;
                // The category text and icon are set after the details, so an exception earlier in
                // the try leaves their previous values.
                pictureBoxDetail.Image = Resources.UrlFiltering_new2_32x32_modif;

            }
            catch (Exception ex)
            {
                // Only the message is logged; labels and rows set before the failure stay as they
                // are.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // The minimum height follows the bottom edge of the details table, which moves as rows
            // are added; with Top 60 and Height 140 it becomes 200, with width 100.
            MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
    }
}
