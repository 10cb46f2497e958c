/*
 * Shows the details of one VPN client product. Assigning Software runs a database lookup, and the
 * first matching row fills the version and publisher labels and appends optional label and value
 * rows to the details table. The query comes from a resource template filled with the branding
 * corporate name and the display name, then narrowed by version and publisher when those are
 * present. Each refresh trims the details table back to its designer rows before appending, then
 * sets the category text and icon. DBConnection must be assigned before Software, because any
 * exception is only logged and leaves the labels partly updated.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;


using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Represents the detail view for a single selection of VPN client
    /// software.
    /// </summary>
    internal partial class VPNClientAppSingle : UserControl
    {
        /// <summary>
        /// Last value given to Software; null means nothing is selected.
        /// </summary>
        private SoftwareInfo software;

        /// <summary>
        /// Gets or sets the Database connection object
        /// </summary>
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Sets the software for this detail view
        /// </summary>
        public SoftwareInfo Software
        {
            // Every assignment refreshes the view, even when the same object is assigned again.
            set { software = value; UpdateUI(); }
            get { return software; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VPNClientAppSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear the UI
        /// </summary>
        private void ClearUI()
        {
            // Resets only the icon, the category and the name; the version and publisher values
            // and any added rows keep their previous contents.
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

        /// <summary>
        /// Turns a null or empty value into the resource text for N/A, so a label never shows up
        /// blank.
        /// </summary>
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
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The corporate name is the first argument of the query template and the display
                // name is the second.
                String CorporateName = LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.LSAPI_BrandRes.BrandRes_CorporateName);

                //query db
                string strQry = string.Format(Properties.InternalStrings.QRY_GetVPNClientSoftwareSingleData,
                    CorporateName,
                    UtilMethods.Deque(software.SoftwareDisplayName));
                // The version and publisher filters are added only when known, so a software
                // without a version matches rows of any version.
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    strQry += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    strQry += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                // A null DBConnection throws here; the catch below logs it, and the labels stay as
                // they were before this call.
                System.Data.DataSet ds = DBConnection.GetDataSet(strQry);

                //populate details
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // When no row matches, the version and publisher labels show N/A and the optional
                // rows of the previous software are removed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used, even when the filters match several.
                    lblVersionValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["VendorName"].ToString());

                    // This runs before any row is added, so the rows appended below belong only to
                    // the current software. The 3 matches the designer's version, publisher and
                    // authorized rows.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // A DBNull column becomes -1, so the comparisons below treat a missing flag as
                    // neither 1 nor 2.
                    int nIsEngineLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsEngineLatest"];
                    int nIsDefsLatest = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsUpdateLatest"];

                    // Yes needs both flags at 1, and No needs either flag at 2. For example,
                    // engine 1 with definitions -1 adds no row at all, while engine 1 with
                    // definitions 2 adds No.
                    if (nIsDefsLatest == 1 && nIsEngineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if(nIsDefsLatest == 2 || nIsEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // A DBNull value turns into an empty string here, so a missing folder adds no
                    // row.
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, ds.Tables[0].Rows[0]["InstallDir"].ToString(),
                            tableLayoutPanelDetails);
                    }

                    int nLicenseType = Convert.IsDBNull(ds.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)ds.Tables[0].Rows[0]["LicenseType"];
                    // Zero and DBNull add no row. A value above 5 still adds a row, but its text
                    // stays empty because no case matches.
                    if (nLicenseType > 0)
                    {
                        String sLicenseType = "";
                        switch (nLicenseType) 
                        {
                            case -1:
                                sLicenseType = Properties.Resources.IDS_NA;
                                break;
                            case 1: //Trial
                                sLicenseType = Properties.Resources.IDS_Trial;
                                break;
                            case 2: //MonthlySubscription
                                sLicenseType = Properties.Resources.IDS_MonthlySubscription;
                                break;
                            case 3: //Annual
                                sLicenseType = Properties.Resources.IDS_Annual;
                                break;
                            case 4: //Permanent
                                sLicenseType = Properties.Resources.IDS_Perpetual;
                                break;
                            case 5: //NotLicensed
                                sLicenseType = Properties.Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, sLicenseType, tableLayoutPanelDetails);
                    }

                    int nAVIsExpired = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsExpired"];
                    // Any non-null value adds a row; a value other than 0 or 1, such as 3, shows
                    // the N/A text.
                    if (nAVIsExpired != -1)
                    {
                        String sAVIsExpired = Properties.Resources.IDS_NA;
                        switch (nAVIsExpired)
                        {
                            case -1:
                                sAVIsExpired = Properties.Resources.IDS_NA;
                                break;
                            case 0: //No
                                sAVIsExpired = Properties.Resources.IDS_NO;
                                break;
                            case 1: //Yes
                                sAVIsExpired = Properties.Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, sAVIsExpired, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate yields 0 for DateTime.MinValue, so placeholder dates at or
                        // below OLE day 1 are skipped.
                        if (((DateTime)ds.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                            UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, ds.Tables[0].Rows[0]["ExpirationDate"].ToString(),
                            tableLayoutPanelDetails);
                    }

                    // This cast assumes the column is never DBNull. A value outside the three
                    // handled types adds no row.
                    int nVPNType = (int)ds.Tables[0].Rows[0]["VPNType"];
                    switch (nVPNType)
                    { 
                        case (int)gfi.lsapi.VPNType.VPN_Type_IPSEC:
                            UtilMethods.AddTableRow(Properties.Resources.IDS_VpnTypeField, Properties.Resources.IDS_VPNType_IPSEC,
                            tableLayoutPanelDetails);
                            break;
                        case (int)gfi.lsapi.VPNType.VPN_Type_MobileVPN:
                            UtilMethods.AddTableRow(Properties.Resources.IDS_VpnTypeField, Properties.Resources.IDS_VPNType_MobileVPN,
                            tableLayoutPanelDetails);
                            break;
                        case (int)gfi.lsapi.VPNType.VPN_Type_SSL:
                            UtilMethods.AddTableRow(Properties.Resources.IDS_VpnTypeField, Properties.Resources.IDS_VPNType_SSL,
                            tableLayoutPanelDetails);
                            break;
                    }

                    // The appended rows appear in the order they are added here: up to date,
                    // install folder, license type, expired, expiration date, VPN type, active
                    // connections, profiles.
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["ActiveConnections"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ActiveConnectionsField, ds.Tables[0].Rows[0]["ActiveConnections"].ToString(),
                            tableLayoutPanelDetails);
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["Profiles"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ProfilesField, ds.Tables[0].Rows[0]["Profiles"].ToString(),
                            tableLayoutPanelDetails);
                    }
                }
                else
                {
                    lblVersionValue.Text = Properties.Resources.IDS_NA;
                    lblPublisherValue.Text = Properties.Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }

                // These are set whether or not a row matched, because the category and icon depend
                // only on this view.
                lblParentCatName.Text = Properties.Resources.IDS_CategoryVPNClient;
                pictureBoxDetail.Image = Properties.Resources.VPNClient_32x32;
            }
            catch (Exception e)
            {
                // Only the message is logged; processing continues as if the refresh had finished.
                NorveRio.GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        /// <summary>
        /// Runs on every resize, so the minimum height follows the bottom of the details table as
        /// rows are added or removed; the minimum width stays fixed at 100.
        /// </summary>
        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            //All my controls are anchored so they will resize dynamically and I dont't have to worry about those.
            // All I need to do is calculate the minimumSize mathematically.
            this.MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
    }
}
