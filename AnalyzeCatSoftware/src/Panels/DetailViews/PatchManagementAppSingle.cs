/*
 * Shows the details of one patch management software entry and fills them from the database.
 * Assigning Software calls UpdateUI, which either clears the header or builds a query from the
 * entry's display name, version and publisher and runs it on DBConnection. From the first result
 * row it sets the version and publisher values and appends a label/value row to
 * tableLayoutPanelDetails for each status column that holds a usable value. DBConnection has to be
 * set before a non-null Software is assigned, because UpdateUI calls GetDataSet on it. A
 * SizeChanged handler keeps the minimum height large enough to show the whole details table.
 */
using System;
using System.Windows.Forms;

using NorveRio;
using LsapiDotnet;

using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Detail view for the Patch Management Category 
    /// Used in the detail panel to view the particular software detail
    /// </summary>
    partial class PatchManagementAppSingle : UserControl
    {
        #region members
        /// <summary>
        /// database connection instance
        /// </summary>
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }
        /// <summary>
        /// member for storing the software information which is used to fill the details in the UI
        /// </summary>
        private SoftwareInfo software;
        /// <summary>
        /// The setter always calls UpdateUI, so assigning the same object again runs the query
        /// again and rebuilds the detail rows.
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

        #region constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public PatchManagementAppSingle()
        {
            // InitializeComponent creates the child controls and wires SizeChanged to
            // VPNClientAppSingle_SizeChanged. The view stays empty until Software is assigned.
            InitializeComponent();
        }
        #endregion

        #region UI Methods

        /// <summary>
        /// Resets only the icon, the category label and the software name. The version and
        /// publisher values and any detail rows added earlier keep their previous content.
        /// </summary>
        private void ClearUI()
        {
            try
            {

                // clearing picture               
                pictureBoxDetail.Image = null;

                // clearing label 
                lblParentCatName.Text = "";

                //clearing Software name
                lblSoftwareName.Text = "";

            }
            catch (Exception ex)
            {
                // A failure here is logged by message only and not rethrown, so the caller goes on
                // as if the clear had succeeded.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Returns the IDS_NA resource text for a null or empty string and returns any other string
        /// unchanged. For example, "" becomes N/A and "5.1" stays "5.1". Because DBNull.ToString()
        /// returns an empty string, database nulls read through ToString also show as N/A.
        /// </summary>
        string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
                return Properties.Resources.IDS_NA;
            else
                return strValue;

        }

        /// <summary>
        /// Method to update the UI component of software detail
        /// </summary>
        private void UpdateUI()
        {
            // A null Software returns here, before DBConnection is used, so clearing the view
            // needs no database connection.
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The branding string fills the first placeholder of the query format and the
                // processed display name fills the second.
                string softwareTypeTag = BrandingLsapi.LoadBrandingString(28);
                string patchmanagementsoftwareQuery = string.Format(Properties.InternalStrings.QRY_GetPatchManagementSoftwareSingleData, softwareTypeTag, UtilMethods.Deque(software.SoftwareDisplayName));

                // The version and publisher filters are added only when those values are
                // non-empty. With both empty, the query matches on the branding string and the
                // name alone. Each value goes through UtilMethods.Deque before it is placed
                // between single quotes.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    patchmanagementsoftwareQuery += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    patchmanagementsoftwareQuery += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                // Only Tables[0] of the returned set is read below, so the query is expected to
                // return at least one table.
                System.Data.DataSet dsSoftware = DBConnection.GetDataSet(patchmanagementsoftwareQuery);

                // software name is the top label
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);


                // Only the first matching row is read. With no row, the version and publisher
                // show N/A and the extra rows are removed.
                lblVersionValue.Text = Properties.Resources.IDS_NA;
                lblPublisherValue.Text = Properties.Resources.IDS_NA;
                UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                // With zero rows, the version and publisher keep N/A, no detail rows are added,
                // and the category label and icon below are still set.
                if (dsSoftware.Tables[0].Rows.Count > 0)
                {
                    // Version and publisher come from the database row, not from Software. The 3
                    // passed to RemoveAdditionalRows matches the version, publisher and authorized
                    // rows laid out in the designer.
                    lblVersionValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["VendorName"].ToString());

                    //Remove the additional rows from the details table
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    //Fill the Detail panel with the data from the database. 
                    //Validate the value in the database and add 
                    int isEngineLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsEngineLatest"];
                    // A DBNull column becomes -1. The (int) cast needs the column to hold a boxed
                    // Int32. Any other type throws, which jumps to the catch and skips every later
                    // row and the header assignments.
                    int isUpdateLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"];

                    // Both flags equal to 1 give Yes. Either flag equal to 2 gives No. Any other
                    // mix adds no row: isUpdateLatest 1 with isEngineLatest -1 matches neither
                    // test. isUpdateLatest 1 with isEngineLatest 2 fails the first test and passes
                    // the second, so it shows No.
                    if (isUpdateLatest == 1 && isEngineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (isUpdateLatest == 2 || isEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // The install folder row is added only when the column is non-empty. DBNull
                    // converts to "" and is skipped.
                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    int licenseType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["LicenseType"];
                    // Only positive license types add a row, with 1 to 5 mapped to their resource
                    // texts. A positive value outside that range, such as 7, leaves strValue as ""
                    // and adds the row with an empty value.
                    if (licenseType > 0)
                    {
                        string strValue = "";
                        switch (licenseType)
                        {
                            case -1:
                                {
                                    strValue = Properties.Resources.IDS_NA;
                                    break;
                                }
                            case 1:
                                {
                                    strValue = Properties.Resources.IDS_Trial;
                                    break;
                                }
                            case 2:
                                {
                                    strValue = Properties.Resources.IDS_MonthlySubscription;
                                    break;
                                }
                            case 3:
                                {
                                    strValue = Properties.Resources.IDS_Annual;
                                    break;
                                }
                            case 4:
                                {
                                    strValue = Properties.Resources.IDS_Perpetual;
                                    break;
                                }
                            case 5:
                                {
                                    strValue = Properties.Resources.IDS_NotLicensed;
                                    break;
                                }
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, strValue, tableLayoutPanelDetails);
                    }

                    int isExpired = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsExpired"];
                    // Any non-null value adds a row: 0 shows No, 1 shows Yes, and any other
                    // number, such as 2, keeps the N/A set just above.
                    if (isExpired != -1)
                    {
                        string strValue = Properties.Resources.IDS_NA;
                        switch (isExpired)
                        {
                            case -1:
                                {
                                    strValue = Properties.Resources.IDS_NA;
                                    break;
                                }
                            case 0:
                                {
                                    strValue = Properties.Resources.IDS_NO;
                                    break;
                                }
                            case 1:
                                {
                                    strValue = Properties.Resources.IDS_YES;
                                    break;
                                }
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, strValue, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate returns 0 for 30 Dec 1899 and 1 for 31 Dec 1899, so dates at or
                        // before 31 Dec 1899 are treated as unset and show no row. A real date is
                        // shown with DateTime.ToString in the current culture's format.
                        if (((DateTime)dsSoftware.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, dsSoftware.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    // Any non-null value adds a row: 0 shows Disabled, 1 shows Enabled, and any
                    // other number shows N/A.
                    int agentIsEnabled = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["AgentIsEnabled"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["AgentIsEnabled"];
                    if (agentIsEnabled != -1)
                    {
                        string strValue = Properties.Resources.IDS_NA;
                        switch (agentIsEnabled)
                        {
                            case -1:
                                {
                                    strValue = Properties.Resources.IDS_NA;
                                    break;
                                }
                            case 0:
                                {
                                    strValue = Properties.Resources.IDS_Disabled;
                                    break;
                                }
                            case 1:
                                {
                                    strValue = Properties.Resources.IDS_Enabled;
                                    break;
                                }
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_AgentStatusField, strValue, tableLayoutPanelDetails);
                    }

                    // 0 shows Disabled. The values 1, 2 and 3 each use their own numbered resource
                    // text. Any other non-null number shows N/A.
                    int automaticUpdatesStatus = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["AutomaticUpdatesStatus"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["AutomaticUpdatesStatus"];
                    if (automaticUpdatesStatus != -1)
                    {
                        string strValue = Properties.Resources.IDS_NA;
                        switch (automaticUpdatesStatus)
                        {
                            case -1:
                                {
                                    strValue = Properties.Resources.IDS_NA;
                                    break;
                                }
                            case 0:
                                {
                                    strValue = Properties.Resources.IDS_Disabled;
                                    break;
                                }
                            case 1:
                                {
                                    strValue = Properties.Resources.IDS_AutomaticUpdateStatusValue_1;
                                    break;
                                }
                            case 2:
                                {
                                    strValue = Properties.Resources.IDS_AutomaticUpdateStatusValue_2;
                                    break;
                                }
                            case 3:
                                {
                                    strValue = Properties.Resources.IDS_AutomaticUpdateStatusValue_3;
                                    break;
                                }
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_AutomaticUpdatesStatusField, strValue, tableLayoutPanelDetails);
                    }

                    // The resource suffix is one higher than the stored value: 0 uses
                    // IDS_UpdateServerType_1 and 3 uses IDS_UpdateServerType_4. Any other non-null
                    // number shows N/A.
                    int updateServerType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["UpdateServerType"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["UpdateServerType"];
                    if (updateServerType != -1)
                    {
                        string strValue = Properties.Resources.IDS_NA;
                        switch (updateServerType)
                        {
                            case -1:
                                {
                                    strValue = Properties.Resources.IDS_NA;
                                    break;
                                }
                            case 0:
                                {
                                    strValue = Properties.Resources.IDS_UpdateServerType_1;
                                    break;
                                }
                            case 1:
                                {
                                    strValue = Properties.Resources.IDS_UpdateServerType_2;
                                    break;
                                }
                            case 2:
                                {
                                    strValue = Properties.Resources.IDS_UpdateServerType_3;
                                    break;
                                }
                            case 3:
                                {
                                    strValue = Properties.Resources.IDS_UpdateServerType_4;
                                    break;
                                }
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_UpdateServerTypeField, strValue, tableLayoutPanelDetails);
                    }

                    // Like the install folder, the path row is added only for a non-empty value,
                    // so DBNull adds nothing.
                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["UpdateServerPath"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_UpdateServerPathField, dsSoftware.Tables[0].Rows[0]["UpdateServerPath"].ToString(), tableLayoutPanelDetails);
                    }

                    // Uses the same rule as the expiration date: a non-null value must be later
                    // than OLE date 1 to get a row. Rows therefore appear after the three designer
                    // rows in the order of these checks.
                    if (!Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["LastScanTime"]))
                    {
                        if (((DateTime)dsSoftware.Tables[0].Rows[0]["LastScanTime"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Properties.Resources.IDS_LastScanTimeField, dsSoftware.Tables[0].Rows[0]["LastScanTime"].ToString(), tableLayoutPanelDetails);
                        }
                    }
                }

                //Category label showed on the left top corner of the software detail
                lblParentCatName.Text = Properties.Resources.IDS_CategoryPatchManagement;

                //category image which displayed as an icon to left top corner of the software detail
                pictureBoxDetail.Image = Properties.Resources.PatchManagement_32x32;
            }
            catch (Exception ex)
            {
                // An exception anywhere in the try block skips the remaining rows and the category
                // label and icon assignments, which keep their earlier values. Only the message is
                // logged.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void VPNClientAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // The minimum height is set to the bottom edge of the details table and the minimum
            // width to 100. For example, Top 60 and Height 140 give a minimum of 100 by 200. This
            // runs on every size change, so it follows rows that UpdateUI adds once layout resizes
            // the control.
            this.MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
        #endregion
    }
}
