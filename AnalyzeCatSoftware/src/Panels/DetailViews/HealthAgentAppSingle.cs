/*
 * Shows details for one health-agent software entry by querying the database each time Software is
 * assigned. UpdateUI builds a query from a branding string and the software's name, narrowed by
 * version and publisher when those are non-empty. It then reads the first result row into the
 * fixed labels and appends optional detail rows to tableLayoutPanelDetails. A null Software clears
 * the header instead of querying. Any error during the refresh is logged, and the UI keeps
 * whatever was set before the failure. The minimum height is recomputed on each resize from the
 * bottom of the details table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorveRio;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;
using System.Data;
using LsapiDotnet;


namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class HealthAgentAppSingle : UserControl
    {
        #region variables

        /// <summary>
        /// Must be set before a non-null Software is assigned; otherwise GetDataSet throws and
        /// UpdateUI only logs the error.
        /// </summary>
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }

        private SoftwareInfo software;

        /// <summary>
        /// Every assignment re-runs the query, so DBConnection must already be set; null skips the
        /// database and clears the header.
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                software = value;
                UpdateUI();
            }
        }
        #endregion

        #region methods
        public HealthAgentAppSingle()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Clears only the icon, category and name; version, publisher and any added detail rows
        /// are left as they were.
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
        /// Null or empty becomes the NA resource; DBNull.ToString() returns an empty string, so
        /// null columns read through here also show NA.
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
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The branding string is the first format argument and the display name, passed
                // through UtilMethods.Deque, is the second; where they land depends on the
                // QRY_GetHealthAgentSoftwareSingleData format string.
                string strBrandingInteractiveStates = LsapiDotnet.BrandingLsapi.LoadBrandingString(LBranding.LS_BI_INTERACTIVE_STATES);
                string strQuery = String.Format(InternalStrings.QRY_GetHealthAgentSoftwareSingleData, strBrandingInteractiveStates, UtilMethods.Deque(software.SoftwareDisplayName));
                // Version and publisher filters are appended only when non-empty, so an entry with
                // no version matches rows of any version; each value goes through
                // UtilMethods.Deque before it is placed inside single quotes.
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    strQuery += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    strQuery += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }              
                // If this throws, for instance with DBConnection unset, the name, version,
                // publisher, category and icon all keep their previous values.
                DataSet ds = DBConnection.GetDataSet(strQuery);
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // Only the first matching row is read. With no rows, version and publisher show NA
                // and the extra detail rows are removed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["VendorName"].ToString());
                    // RemoveAdditionalRows runs with 3 before any AddTableRow call in this branch,
                    // as it does in the empty branch, so the rows below are added only after it
                    // has run.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                    // DBNull becomes -1. The (int) casts unbox, so a column holding any type other
                    // than Int32 throws, and the refresh stops at the catch with the earlier
                    // labels already set.
                    int engineLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsEngineLatest"];
                    int updateLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsUpdateLatest"];
          
                    // Up to date reads Yes only when both flags are 1, and No when either is 2;
                    // for example, update 1 with engine null (-1) adds no row at all.
                    if (updateLatest == 1 && engineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (updateLatest == 2 || engineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }
                    //Install folder
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, ds.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }
                    // License type
                    int licenseType = Convert.IsDBNull(ds.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)ds.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row; 1 to 5 map to license names, and any other
                    // positive code, such as 6, adds the row with empty text.
                    if (licenseType > 0)
                    {
                        string strLicType = "";
                        switch (licenseType)
                        {
                            case -1:
                                strLicType = Resources.IDS_NA;
                                break;
                            case 1:
                                strLicType = Resources.IDS_Trial;
                                break;
                            case 2:
                                strLicType = Resources.IDS_MonthlySubscription;
                                break;
                            case 3:
                                strLicType = Resources.IDS_Annual;
                                break;
                            case 4:
                                strLicType = Resources.IDS_Perpetual;
                                break;
                            case 5:
                                strLicType = Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicType, tableLayoutPanelDetails);
                    }

                    //Expired
                    int isExpired = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsExpired"];
                    // A null column (-1) adds no row; 0 shows No, 1 shows Yes, and any other value
                    // keeps the NA default, so 2 adds an Expired row reading NA.
                    if (isExpired != -1)
                    {
                        string strExpired = Resources.IDS_NA;
                        switch (isExpired)
                        {
                            case -1:
                                strExpired = Resources.IDS_NA;
                                break;
                            case 0:
                                strExpired = Resources.IDS_NO;
                                break;
                            case 1:
                                strExpired = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strExpired, tableLayoutPanelDetails);
                    }
                    //Expiration Date
                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // The unboxing cast requires a DateTime column. Only dates whose OLE
                        // Automation value exceeds 1 get a row, so an uninitialized DateTime
                        // (ToOADate 0) is skipped.
                        if (((DateTime)(ds.Tables[0].Rows[0]["ExpirationDate"])).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, ds.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    //Is Agent Running
                    int isAgentRunning = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsAgentRunning"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsAgentRunning"];
                    // Same rule here: null skips the row, 0 and 1 give Not running and Running,
                    // and anything else shows NA.
                    if (isAgentRunning != -1)
                    {
                        string strIsAgentRunning = Resources.IDS_NA;
                        switch (isAgentRunning)
                        {
                            case -1:
                                strIsAgentRunning = Resources.IDS_NA;
                                break;
                            case 0:
                                strIsAgentRunning = Resources.IDS_NotRunning;
                                break;
                            case 1:
                                strIsAgentRunning = Resources.IDS_Running;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_AgentStatusField, strIsAgentRunning, tableLayoutPanelDetails);
                    }
                    //Is System In Compliance
                    int isSystemInCompliance = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsSystemInCompliance"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsSystemInCompliance"];
                    // Compliance follows the same mapping, with 0 as No and 1 as Yes.
                    if (isSystemInCompliance != -1)
                    {
                        string strSystemInCompliance = Resources.IDS_NA;
                        switch (isSystemInCompliance)
                        {
                            case -1:
                                strSystemInCompliance = Resources.IDS_NA;
                                break;
                            case 0:
                                strSystemInCompliance = Resources.IDS_NO;
                                break;
                            case 1:
                                strSystemInCompliance = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_SystemComplianceField, strSystemInCompliance, tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // With no matching row, both values read NA, and only the name, category and
                    // icon describe the entry.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }
               
                // Set after either branch, and skipped when anything above throws.
                lblParentCatName.Text = Resources.IDS_CategoryHealthAgent;
                pictureBoxDetail.Image = Resources.HealthCare2_32x32;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Minimum height equals the details table's bottom edge; with Top 70 and Height 120 the
        /// minimum becomes 100 by 190.
        /// </summary>
        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
    }
}
