/*
 * Shows the detail panel for one anti-phishing product. Assigning Software runs UpdateUI, which
 * builds a query from the product's display name, adds its version and publisher when present,
 * runs it on DBConnection and fills the labels from the first returned row. Optional facts such as
 * up-to-date state, install folder, license, expiry and application lists are appended to the
 * details table only when that row holds a usable value. A null Software clears the name labels
 * and icon instead. DBConnection must be set before Software, since the setter queries at once;
 * the SizeChanged handler keeps the minimum height at the bottom of the details table.
 */
namespace AnalyzeCatSoftware.Panels.DetailViews
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using AnalyzeCatSoftware.Utils;
	using CommonUtils;
	using NorveRio;

	/// <summary>
	/// Control to fill the details view for the anit phishing software (singular).
	/// </summary>
	internal partial class AntiphishingAppSingle : UserControl
	{
		#region Fields
		/// <summary>
		/// Backing field for Software; only the setter writes it, so every change passes through
		/// UpdateUI.
		/// </summary>
		private SoftwareInfo software;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public AntiphishingAppSingle()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		/// <summary>
		/// DBConnection
		/// </summary>
		internal GenericDbConnection DBConnection { get; set; }

		/// <summary>
		/// Software data
		/// </summary>
		public SoftwareInfo Software
		{
			get
			{
				return this.software;
			}

			set
			{
				this.software = value;
				// Refreshes immediately, so assigning the same object again re-runs the query and
				// rebuilds the optional rows.
				this.UpdateUI();
			}
		}
		#endregion

		#region CommonMethods
		/// <summary>
		/// Clears the contents on UI.
		/// </summary>
		private void ClearUI()
		{
			try
			{
				this.pictureBoxDetail.Image = null;
				this.lblParentCatName.Text = string.Empty;
				this.lblSoftwareName.Text = string.Empty;
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Gets the field value.
		/// </summary>
		/// <param name="strValue">String value.</param>
		/// <returns>Field value.</returns>
		private string GetFieldValue(string strValue)
		{
			if (string.IsNullOrEmpty(strValue))
			{
				return Properties.Resources.IDS_NA;
			}

			return strValue;
		}

		/// <summary>
		/// Updates the User Interface(UI)
		/// </summary>
		private void UpdateUI()
		{
			// A null product leaves the version, publisher and appended rows as they were; ClearUI
			// blanks only the icon, category and name.
			if (this.software == null)
			{
				ClearUI();
				return;
			}

			try
			{
				string brandingName = LsapiDotnet.BrandingLsapi.LoadBrandingString((int)ComputerGroup.BrandingStrings.CONFIGUREPROTECTION);
				// The resource query takes the branding string as {0} and the escaped display name
				// as {1}. The version and publisher filters below are appended after it, so its
				// text must end where further and-conditions can follow.
				string queryDetails = string.Format(Properties.InternalStrings.QRY_GetAntiphishingSoftwareSingleData, brandingName, UtilMethods.Deque(this.software.SoftwareDisplayName));

				// An empty version or publisher adds no filter, so the query then matches any
				// version or vendor, and only the first row returned is shown.
				if (!string.IsNullOrEmpty(this.software.SoftwareVersion))
				{
					queryDetails += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(this.software.SoftwareVersion));
				}

				if (!string.IsNullOrEmpty(this.software.SoftwarePublisher))
				{
					queryDetails += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(this.software.SoftwarePublisher));
				}

				// If DBConnection is still null, this throws; the catch below logs it and the
				// labels keep their previous text.
				DataSet antiphishingSoftwareSet = this.DBConnection.GetDataSet(queryDetails);

				// The name comes from the SoftwareInfo, not the row, so it shows even when the
				// query finds nothing.
				this.lblSoftwareName.Text = this.GetFieldValue(this.software.SoftwareDisplayName);

				if (antiphishingSoftwareSet.Tables[0].Rows.Count > 0)
				{
					this.lblVersionValue.Text = this.GetFieldValue(antiphishingSoftwareSet.Tables[0].Rows[0]["Version"].ToString());
					this.lblPublisherValue.Text = this.GetFieldValue(antiphishingSoftwareSet.Tables[0].Rows[0]["VendorName"].ToString());

					// Called before any AddTableRow so that each refresh starts from the table's
					// base rows; 3 matches the version, publisher and authorized rows set up in
					// the designer.
					UtilMethods.RemoveAdditionalRows(this.tableLayoutPanelDetails, 3);

					// A database null becomes -1 so the checks below can tell a missing value
					// apart from 0, 1 or 2.
					int engineLatest = Convert.IsDBNull(antiphishingSoftwareSet.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)antiphishingSoftwareSet.Tables[0].Rows[0]["IsEngineLatest"];
					int updateLatest = Convert.IsDBNull(antiphishingSoftwareSet.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)antiphishingSoftwareSet.Tables[0].Rows[0]["IsUpdateLatest"];

					// Is Latest?
					if (updateLatest == 1 && engineLatest == 1)
					{
						// Yes needs both values equal to 1. Otherwise any 2 gives No, and other
						// mixes add no row: update 1 with engine -1 shows nothing, while update 1
						// with engine 2 shows No.
						UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, this.tableLayoutPanelDetails);
					}
					else if (updateLatest == 2 || engineLatest == 2)
					{
						UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, this.tableLayoutPanelDetails);
					}

					// Installed Dir
					if (!string.IsNullOrEmpty(antiphishingSoftwareSet.Tables[0].Rows[0]["InstallDir"].ToString()))
					{
						UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, antiphishingSoftwareSet.Tables[0].Rows[0]["InstallDir"].ToString(), this.tableLayoutPanelDetails);
					}

					// License Type
					int licenseType = Convert.IsDBNull(antiphishingSoftwareSet.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)antiphishingSoftwareSet.Tables[0].Rows[0]["LicenseType"];
					// Only positive codes add a row. Codes 1 to 5 map to license names, and any
					// other positive code adds the row with an empty value.
					if (licenseType > 0)
					{
						string strLicenseType = string.Empty;
						switch (licenseType)
						{
							case (-1):
							{
								strLicenseType = Properties.Resources.IDS_NA;
								break;
							}
							case (1):
							{
								strLicenseType = Properties.Resources.IDS_Trial;
								break;
							}
							case (2):
							{
								strLicenseType = Properties.Resources.IDS_MonthlySubscription;
								break;
							}
							case (3):
							{
								strLicenseType = Properties.Resources.IDS_Annual;
								break;
							}
							case (4):
							{
								strLicenseType = Properties.Resources.IDS_Perpetual;
								break;
							}
							case (5):
							{
								strLicenseType = Properties.Resources.IDS_NotLicensed;
								break;
							}
						}

						UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, strLicenseType, this.tableLayoutPanelDetails);
					}

					// Is Expired?
					int isExpired = Convert.IsDBNull(antiphishingSoftwareSet.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)antiphishingSoftwareSet.Tables[0].Rows[0]["IsExpired"];
					// A null IsExpired adds no row; 0 shows No, 1 shows Yes, and any other value
					// keeps the preset N/A text.
					if (isExpired != -1)
					{
						string strExpired = Properties.Resources.IDS_NA;
						switch (isExpired)
						{
							case (-1):
							{
								strExpired = Properties.Resources.IDS_NA;
								break;
							}
							case (0):
							{
								strExpired = Properties.Resources.IDS_NO;
								break;
							}
							case (1):
							{
								strExpired = Properties.Resources.IDS_YES;
								break;
							}
						}

						UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, strExpired, this.tableLayoutPanelDetails);
					}

					// Expiration Date
					if (!Convert.IsDBNull(antiphishingSoftwareSet.Tables[0].Rows[0]["ExpirationDate"]))
					{
						// ToOADate gives an OLE Automation day count, so stored dates at or below
						// day 1 are skipped, such as DateTime.MinValue, which converts to 0.
						if (((DateTime)antiphishingSoftwareSet.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
						{
							UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, antiphishingSoftwareSet.Tables[0].Rows[0]["ExpirationDate"].ToString(), this.tableLayoutPanelDetails);
						}
					}

					// Enabled For App
					if (!string.IsNullOrEmpty(antiphishingSoftwareSet.Tables[0].Rows[0]["EnabledForApplications"].ToString()))
					{
						UtilMethods.AddTableRow(Properties.Resources.IDS_EnabledForApplicationsField, antiphishingSoftwareSet.Tables[0].Rows[0]["EnabledForApplications"].ToString(), this.tableLayoutPanelDetails);
					}

					// Installed For App
					if (!string.IsNullOrEmpty(antiphishingSoftwareSet.Tables[0].Rows[0]["InstalledForApplications"].ToString()))
					{
						UtilMethods.AddTableRow(Properties.Resources.IDS_InstalledForApplicationsField, antiphishingSoftwareSet.Tables[0].Rows[0]["InstalledForApplications"].ToString(), this.tableLayoutPanelDetails);
					}

					// Supported Applications
					if (!string.IsNullOrEmpty(antiphishingSoftwareSet.Tables[0].Rows[0]["SupportedApplications"].ToString()))
					{
						UtilMethods.AddTableRow(Properties.Resources.IDS_SupportedApplicationsField, antiphishingSoftwareSet.Tables[0].Rows[0]["SupportedApplications"].ToString(), this.tableLayoutPanelDetails);
					}
				}
				else
				{
					// With no matching row, version and publisher show N/A, and rows appended for
					// a previous product are removed.
					this.lblVersionValue.Text = Properties.Resources.IDS_NA;
					this.lblPublisherValue.Text = Properties.Resources.IDS_NA;
					UtilMethods.RemoveAdditionalRows(this.tableLayoutPanelDetails, 3);
				}

				// For parent category name
				this.lblParentCatName.Text = Properties.Resources.IDS_CategoryAntiphishing;

				// For anti phishing sofwatre Icon
				this.pictureBoxDetail.Image = Properties.Resources.Antiphishing_32x32;
			}
			catch (Exception ex)
			{
				// Only the message is logged; labels and rows changed before the failure stay as
				// they are.
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Event handler for the size changed event of this control.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event that triggered the action.</param>
		private void AntiphishingAppSingle_SizeChanged(object sender, EventArgs e)
		{
			// Set the minimum size for the control, taking in account the positions and height for the controls.
			this.MinimumSize = new Size(100, this.tableLayoutPanelDetails.Top + this.tableLayoutPanelDetails.Height);
		}
		#endregion
	}
}
