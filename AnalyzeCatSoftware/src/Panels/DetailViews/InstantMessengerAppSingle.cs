/*
 * Shows the details of one instant-messenger software record. Assigning Software runs UpdateUI. On
 * null it clears the pane. Otherwise it builds a query from the
 * QRY_GetInstantMessengerSoftwareSingleData format string plus optional version and publisher
 * filters, runs it on DBConnection and fills the labels from the first row. The row may also hold
 * update state, install folder, licence, expiry, connection, running state, archiving, archive
 * folder or signed-in account. Each of these that holds a value is appended as an extra row to the
 * details table. The SizeChanged handler keeps MinimumSize tall enough for that table.
 * DBConnection must be set before a non-null Software is assigned.
 */
using System;
using System.Windows.Forms;
using NorveRio;
using AnalyzeCatSoftware.Properties;
using System.Drawing;
using AnalyzeCatSoftware.Utils;
using System.Data;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
	internal partial class InstantMessengerAppSingle : UserControl
	{

		/// <summary>
		/// Read through the Software getter and by UpdateUI; null means the pane is cleared.
		/// </summary>
		private SoftwareInfo software;

        #region Properties
        /// <summary>
        /// Queried by UpdateUI on each non-null Software assignment.
        /// </summary>
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }
        #endregion

		/// <summary>
		/// The setter reruns UpdateUI on every assignment, so setting the same object again rereads
		/// the database.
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

		/// <summary>
		/// UpdateUI is not run here, so the designer's resource text shows until Software is set.
		/// </summary>
		public InstantMessengerAppSingle()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Resets only the icon, category and name; version, publisher and any added detail rows
		/// stay as they were.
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
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Checks if the string is empty and if yes, returns the N/A string. If not, returns the passed in string.
		/// </summary>
		/// <param name="strValue"></param>
		/// <returns></returns>
		private string GetFieldValue ( string strValue )
		{
			// Whitespace-only strings are not treated as empty, e.g. " " is returned unchanged.
			if ( String.IsNullOrEmpty ( strValue ) )
			{
				return Resources.IDS_NA;
			}
			else
			{
				return strValue;
			}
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
                #region Load software data

                // The branding string goes in as format argument 0 and the dequoted display name
                // as argument 1. Version and publisher clauses are appended after, e.g. a
                // publisher "X" with no version adds only " and [Software].[VendorName]='X' ".
                string catName = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)ELsapiBrandConstants.LSAPI_SOFTWARE_CATEGORY_INSTANT_MESSENGER);
                string queryString = string.Format(InternalStrings.QRY_GetInstantMessengerSoftwareSingleData, catName, UtilMethods.Deque(software.SoftwareDisplayName));

                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    queryString += " and [Software].[Version]='" + UtilMethods.Deque(software.SoftwareVersion) + "' ";
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    queryString += " and [Software].[VendorName]='" + UtilMethods.Deque(software.SoftwarePublisher) + "' ";
                }

                DataSet dsSoftware = DBConnection.GetDataSet(queryString);
                // Unlike version and publisher, the name comes from the Software object rather
                // than the row, and an empty name shows N/A.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                // Only the first returned row is read. With no row, the name, category and icon
                // are set and the version, publisher and extra rows are reset.
                if (dsSoftware.Tables[0].Rows.Count > 0)
                {
                    // Version and publisher come from the row, not the Software object, so when no
                    // filters were added the stored values are shown; empty or null columns show
                    // N/A.
                    lblVersionValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["VendorName"].ToString());

                    // Runs before any row is added; 3 matches the version, publisher and
                    // authorized rows laid out in InitializeComponent.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // DBNull maps to -1. The unboxing cast needs the column to hold an Int32; any
                    // other type throws InvalidCastException, which the catch below logs, leaving
                    // the rows added so far in place.
                    int isEngineLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsEngineLatest"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["IsEngineLatest"];

                    int isUpdateLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"];

                    //Add "Up to Date" label.
                    if (isUpdateLatest == 1 && isEngineLatest == 1)
                    {
                        // Yes needs both flags at 1, and No needs either at 2. E.g. update 1 with
                        // engine 2 gives No, while 1 with -1, or 0 with 0, adds no row.
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (isUpdateLatest == 2 || isEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // DBNull.ToString() yields "", so a null install folder is skipped as well as
                    // an empty one; the same holds for the archives directory and account name
                    // below.
                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    int licenseType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["LicenseType"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["LicenseType"];

                    // Only positive values add a row. A positive value matching none of the listed
                    // licence types still adds the row, with an empty value.
                    if (licenseType > 0)
                    {
                        string licenseString = "";
                        switch (licenseType)
                        {
                            case -1:
                                licenseString = Resources.IDS_NA;
                                break;
                            case (int)DatabaseDefines.EVenLicenseType.LICENSE_TYPE_TRIAL:
                                licenseString = Resources.IDS_Trial;
                                break;
                            case (int)DatabaseDefines.EVenLicenseType.LICENSE_TYPE_MONTHLY:
                                licenseString = Resources.IDS_MonthlySubscription;
                                break;
                            case (int)DatabaseDefines.EVenLicenseType.LICENSE_TYPE_ANNUAL:
                                licenseString = Resources.IDS_Annual;
                                break;
                            case (int)DatabaseDefines.EVenLicenseType.LICENSE_TYPE_PERPETUAL:
                                licenseString = Resources.IDS_Perpetual;
                                break;
                            case (int)DatabaseDefines.EVenLicenseType.LICENSE_TYPE_NOT_LICENSED:
                                licenseString = Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, licenseString, tableLayoutPanelDetails);
                    }

                    int isExpired = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsExpired"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["IsExpired"];
                    // Any non-null value adds a row: 0 shows No, 1 Yes, and anything else, e.g. 3,
                    // N/A. Connected and running below follow the same rule.
                    if (isExpired != -1)
                    {
                        string strIsExpired = Resources.IDS_NA;
                        switch (isExpired)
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
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strIsExpired, tableLayoutPanelDetails);
                    }

                    // Shown only when non-null and its OLE Automation value exceeds 1; a default
                    // DateTime converts to 0 and is skipped. The text comes from DateTime.ToString
                    // in the current culture.
                    if (!Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        if (((DateTime)dsSoftware.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, dsSoftware.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    int isConnected = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsConnected"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["IsConnected"];
                    if (isConnected != -1)
                    {
                        string strisConnected = Resources.IDS_NA;
                        switch (isConnected)
                        {
                            case -1:
                                strisConnected = Resources.IDS_NA;
                                break;
                            case 0:
                                strisConnected = Resources.IDS_NO;
                                break;
                            case 1:
                                strisConnected = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ConnectedField, strisConnected, tableLayoutPanelDetails);
                    }

                    int isRunning = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsRunning"])
                                          ? -1
                                          : (int)dsSoftware.Tables[0].Rows[0]["IsRunning"];
                    if (isRunning != -1)
                    {
                        string strisRunning = Resources.IDS_NA;
                        switch (isRunning)
                        {
                            case -1:
                                strisRunning = Resources.IDS_NA;
                                break;
                            case 0:
                                strisRunning = Resources.IDS_NO;
                                break;
                            case 1:
                                strisRunning = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_IsRunningField, strisRunning, tableLayoutPanelDetails);
                    }

                    int isArchivingEnabled = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsMessageArchivingEnabled"])
                                                ? -1
                                                : (int)dsSoftware.Tables[0].Rows[0]["IsMessageArchivingEnabled"];
                    // Unlike the rows above, values other than 0 or 1 leave the text empty and add
                    // no row; 0 shows Disabled and 1 Enabled.
                    if (isArchivingEnabled != -1)
                    {
                        string strisArchivingEnabled = "";
                        switch (isArchivingEnabled)
                        {
                            case -1:
                                strisArchivingEnabled = "";
                                break;
                            case 0:
                                strisArchivingEnabled = Resources.IDS_Disabled;
                                break;
                            case 1:
                                strisArchivingEnabled = Resources.IDS_Enabled;
                                break;
                        }
                        if (!string.IsNullOrEmpty(strisArchivingEnabled))
                        {
                            UtilMethods.AddTableRow(Resources.IDS_MessageArchivingEnabledField, strisArchivingEnabled, tableLayoutPanelDetails);
                        }
                    }

                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["ArchivesDirectory"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_ArchivesDirectoryField, dsSoftware.Tables[0].Rows[0]["ArchivesDirectory"].ToString(), tableLayoutPanelDetails);
                    }

                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["AccountNameOfSignedInUser"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AccountNameOfSignedInUserField, dsSoftware.Tables[0].Rows[0]["AccountNameOfSignedInUser"].ToString(), tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // GetFieldValue(null) gives N/A, so with no matching row both values read N/A.
                    lblVersionValue.Text = GetFieldValue(null);
                    lblPublisherValue.Text = GetFieldValue(null);
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }


                #endregion Load software data

				// Set after the data steps on both the row and no-row paths, but skipped when any
				// step above throws.
				lblParentCatName.Text = Properties.Resources.IDS_CategoryInstantMessenger;
                pictureBoxDetail.Image = Resources.InstantMessenger_32x32;
			}
			catch (Exception e)
			{
				// Only the message is logged; labels and rows set before the failure stay.
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}
		}

		/// <summary>
		/// Wired to this control's SizeChanged in InitializeComponent. The width floor is 100 and
		/// the height floor is the details table's bottom, e.g. Top 60 and Height 90 give 150.
		/// </summary>
		private void VPNClientAppSingle_SizeChanged ( object sender, EventArgs e )
		{
			// Set Minimum Size
			MinimumSize = new Size ( 100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
		}
	}
}
