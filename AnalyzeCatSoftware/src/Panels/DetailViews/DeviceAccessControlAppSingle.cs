/*
 * Shows details for one software item by querying the database rather than using the SoftwareInfo
 * alone. Setting Software builds a query from the item's name, adds version and publisher filters
 * when present, runs it on DBConnection, and fills the details table from the first returned row.
 * Fixed version and publisher labels are followed by optional rows, each added only when the row
 * carries a usable value. Any exception is logged, and the view is left partly updated. A size
 * change sets the minimum height to the bottom of the details table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using CommonUtils;
using NorveRio;
using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class DeviceAccessControlAppSingle : UserControl
    {
        public DeviceAccessControlAppSingle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be set before Software. Otherwise UpdateUI fails on the query, and the exception is
        /// only logged.
        /// </summary>
        internal GenericDbConnection DBConnection { set; get; }

        private SoftwareInfo software;
        /// <summary>
        /// Each assignment reruns the query and rebuilds the optional rows.
        /// </summary>
        public SoftwareInfo Software
        {
            set
            {
                software = value;
                UpdateUI();
            }
            get
            {
                return software;
            }
        }

        #region " Private Methods "
        /// <summary>
        /// Only the icon, category and name are blanked; the version, publisher and added rows keep
        /// the previous item's content.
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
        /// Null and empty both become the N/A resource string; DBNull.ToString() gives an empty
        /// string, so null columns show N/A too.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }

            return strValue;
        }

        private void UpdateUI()
        {
            if (software == null)
            {
                this.ClearUI();
                return;
            }

            try
            {
                // The branding string loaded under id 28 fills the first placeholder of the query
                // format, and the display name passed through UtilMethods.Deque fills the second.
                string category = BrandingLsapi.LoadBrandingString(28);
                string query = string.Format(InternalStrings.QRY_GetDataDeviceAccessControlSoftwareSingleData,
                                                    category, UtilMethods.Deque(software.SoftwareDisplayName));  

                // Version and publisher filters are appended only when the item has them, so an
                // item with neither is narrowed only by the base query and may return several
                // rows, of which only the first is read.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    query += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }

                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    query += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                // A new query runs on each call; if DBConnection is null, this throws and control
                // goes to the catch, leaving the labels as they were.
                System.Data.DataSet dsReturn = DBConnection.GetDataSet(query);

                // The name comes from the item, while version and publisher below come from the
                // returned row.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                // With no rows, version and publisher show N/A and any extra rows from before are
                // removed.
                if (dsReturn.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(dsReturn.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsReturn.Tables[0].Rows[0]["VendorName"].ToString());

                    // Called with 3 before any AddTableRow, both here and in the no-row branch, so
                    // both paths start the optional rows from the same table state.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // -1 marks a null column. When both flags are 1 a Yes row is added; when
                    // either is 2 a No row is added (update 1 with engine 2 gives No). Any other
                    // mix, such as 1 with a null (-1), adds no row. The (int) cast throws if the
                    // column is not a boxed int, and that exception is logged below.
                    int engineLatest = -1;
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["IsEngineLatest"]))
                        engineLatest = (int)dsReturn.Tables[0].Rows[0]["IsEngineLatest"];
                    int updateLatest = -1;
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["IsUpdateLatest"]))
                        updateLatest = (int)dsReturn.Tables[0].Rows[0]["IsUpdateLatest"];
                    if (updateLatest == 1 && engineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if(updateLatest == 2 || engineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }


                    // A null or empty install folder adds no row.
                    string installDir = dsReturn.Tables[0].Rows[0]["InstallDir"].ToString();
                    if (!string.IsNullOrEmpty(installDir))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, installDir,
                                                 tableLayoutPanelDetails);
                    }

                    //LicenseType
                    int iLicenseType = -1;
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["LicenseType"]))
                        iLicenseType = (int)dsReturn.Tables[0].Rows[0]["LicenseType"];
                    // Only positive values add a row; a value that matches none of the cases still
                    // adds the row, with empty text.
                    if (iLicenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (iLicenseType)
                        {
                            case (int)LicenseType.LICENSE_NA:
                                strLicenseType = Properties.Resources.IDS_NA;
                                break;
                            case (int)LicenseType.LICENSE_TRIAL:
                                strLicenseType = Properties.Resources.IDS_Trial;
                                break;
                            case (int)LicenseType.LICENSE_MONTHLY_SUBSCRIPTION:
                                strLicenseType = Properties.Resources.IDS_MonthlySubscription;
                                break;
                            case (int)LicenseType.LICENSE_ANNUAL:
                                strLicenseType = Properties.Resources.IDS_Annual;
                                break;
                            case (int)LicenseType.LICENSE_PERPETUAL:
                                strLicenseType = Properties.Resources.IDS_Perpetual;
                                break;
                            case (int)LicenseType.LICENSE_NOT_LICENSED:
                                strLicenseType = Properties.Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    //Expired
                    int iExpired = -1;
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["IsExpired"]))
                        iExpired = (int)dsReturn.Tables[0].Rows[0]["IsExpired"];
                    // Any non-null value adds a row; a value outside the three cases keeps the N/A
                    // default.
                    if(iExpired != -1)
                    {
                        string strStatus = Properties.Resources.IDS_NA;
                        switch (iExpired)
                        {
                            case (int)IsExpired.EXTENDED_PROPERTY_NOT_AVAIL:
                                strStatus = Properties.Resources.IDS_NA;
                                break;
                            case (int)IsExpired.False:
                                strStatus = Properties.Resources.IDS_NO;
                                break;
                            case (int)IsExpired.True:
                                strStatus = Properties.Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, strStatus, tableLayoutPanelDetails);
                    }

                    //Expiration Date
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate returns 0 for DateTime.MinValue, so such placeholder dates, and
                        // any others at or below 1 on the OLE Automation scale, add no row. A
                        // value that is not a DateTime makes the as-cast null, and .Value then
                        // throws, which is caught below. The shown text is the value's default
                        // ToString.
                        if ((dsReturn.Tables[0].Rows[0]["ExpirationDate"] as DateTime?).Value.ToOADate() > 1)
                            UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, dsReturn.Tables[0].Rows[0]["ExpirationDate"].ToString(),
                                 tableLayoutPanelDetails);
                    }
               
                    //IsDeviceControlEnabled
                    int iEnableDevControl = -1;
                    if (!System.Convert.IsDBNull(dsReturn.Tables[0].Rows[0]["IsDeviceControlEnabled"]))
                        iEnableDevControl = (int)dsReturn.Tables[0].Rows[0]["IsDeviceControlEnabled"];
                    // Follows the IsExpired pattern: any non-null value adds a Status row, and an
                    // unmatched value shows N/A.
                    if(iEnableDevControl != -1)
                    {
                        string strDevControlStatus = Properties.Resources.IDS_NA;
                        switch (iEnableDevControl)
                        {
                            case (int)IsControlEnabled.EXTENDED_PROPERTY_NOT_AVAIL:
                                strDevControlStatus = Properties.Resources.IDS_NA;
                                break;
                            case (int)IsControlEnabled.False:
                                strDevControlStatus = Properties.Resources.IDS_Disabled;
                                break;
                            case (int)IsControlEnabled.True:
                                strDevControlStatus = Properties.Resources.IDS_Enabled;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_StatusField, strDevControlStatus, 
                                 tableLayoutPanelDetails);
                    }

                    //Protected Devices
                    if (!string.IsNullOrEmpty(dsReturn.Tables[0].Rows[0]["ProtectedDevices"].ToString()))
                    {
                        // Device lists are shown as stored text; a null or empty column adds no
                        // row. The same rule applies to SupportedDevices below.
                        UtilMethods.AddTableRow(
                                       Properties.Resources.IDS_ProtectedDevicesField,
                                       dsReturn.Tables[0].Rows[0]["ProtectedDevices"].ToString(),
                                       tableLayoutPanelDetails);
                    }

                    //Supported Devices
                    if (!string.IsNullOrEmpty(dsReturn.Tables[0].Rows[0]["SupportedDevices"].ToString()))
                    {
                        UtilMethods.AddTableRow(
                                       Properties.Resources.IDS_SupportedDevicesField,
                                       dsReturn.Tables[0].Rows[0]["SupportedDevices"].ToString(),
                                       tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // With no matching row, both labels show N/A; the name was already set from
                    // the item.
                    lblVersionValue.Text = Properties.Resources.IDS_NA;
                    lblPublisherValue.Text = Properties.Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }

                // Category and icon are set last, so an exception anywhere above leaves the
                // previous item's caption and icon in place.
                this.lblParentCatName.Text = Properties.Resources.IDS_CategoryDeviceAccessControl;

                this.pictureBoxDetail.Image = Properties.Resources.DeviceAccessControlSoftware_32x32;
            }
            catch (Exception ex)
            {
                // Only the message is logged; the caller is not told, and whatever was updated
                // before the failure stays on screen.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion " Private Methods "

        /// <summary>
        /// Wired to SizeChanged in the designer; the minimum height is the bottom of the details
        /// table, e.g. Top 60 + Height 140 gives 200, with a width of 100.
        /// </summary>
        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(100, this.tableLayoutPanelDetails.Top + this.tableLayoutPanelDetails.Height);
        }

    }
}
