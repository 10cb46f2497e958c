/*
 * Shows one firewall software record in a WinForms panel: an icon, a category and name header, and
 * a details table. Assigning Software runs UpdateUI, which builds a query from a format string
 * plus optional version and publisher filters, runs it through DBConnection and fills the labels
 * from the first returned row. The three fixed table rows are kept, and optional rows for
 * up-to-date state, install folder, license, expiry and status are added after the previous
 * record's extras are removed. Exceptions in UpdateUI are logged, not thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using NorveRio;
using System.Data;
using CommonUtils;
using System.Linq;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// PURPOSE: View Firewall/Firewall detail from DB record
    /// NOTES: detail panel - single row result
    /// </summary>
    internal class FirewallAppSingle : UserControl
    {
        /// <summary>
        /// The Software setter stores this field before calling UpdateUI, so UpdateUI already reads
        /// the new value through the property.
        /// </summary>
        SoftwareInfo software;     // software details
        /// <summary>
        /// Only UpdateUI reads this. If it is null when a non-null Software is assigned, the
        /// GetDataSet call throws, the catch logs it, and no label is changed.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }
        /// <summary>
        /// Setting Software queries the database at once, so DBConnection must be set first. Null
        /// only clears the image and header labels.
        /// </summary>
        public SoftwareInfo Software { get { return software; } set { software = value; UpdateUI(); } }

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBoxDetail;
        private Label lblParentCatName;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblSoftwareName;
        /// <summary>
        /// Rows 0 to 2 hold the version, publisher and authorized labels placed in
        /// InitializeComponent. UpdateUI appends optional rows below them.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelDetails;
        private Label lblVersionField;
        private Label lblPublisherField;
        private Label lblVersionValue;
        private Label lblPublisherValue;
        private Label lblAuthorizedField;
        private Label lblAuthorizedValue;

        public FirewallAppSingle() { InitializeComponent(); }

        // clear and cancel out all controls
        private void ClearUI()
        {
            // Errors here are logged so that a failed reset never escapes the Software setter.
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
        /// Returns the NA resource text for null or empty input, otherwise the input unchanged. For
        /// example, "" gives IDS_NA and "2.1" gives "2.1".
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return AnalyzeCatSoftware.Properties.Resources.IDS_NA;
            }
            return strValue;
        }

        // update UI details
        private void UpdateUI()
        {
            // The null path resets only the icon and the header labels; the version and publisher
            // values and any added rows keep their previous content.
            if (Software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // common to all
                string domain = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                // full query first time around, included some software specific fields to compare
                string qry_Firewall = String.Format(Properties.InternalStrings.QRY_GetFirewallSoftwareSingleData,
                                                            domain, UtilMethods.Deque(Software.SoftwareDisplayName));
                // Each filter is appended only when its value is non-empty. With version "5.0" and
                // an empty publisher, only the Version clause is added, so the query matches any
                // vendor.
                if (!String.IsNullOrEmpty(Software.SoftwareVersion))
                {
                    qry_Firewall += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(Software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(Software.SoftwarePublisher))
                {
                    qry_Firewall += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(Software.SoftwarePublisher));
                }
                // Every later read uses Tables[0].Rows[0], so when several rows match, only the
                // first is shown.
                DataSet ds_Firewall = DBConnection.GetDataSet(qry_Firewall);

                // firewall single specific
                lblSoftwareName.Text = GetFieldValue(Software.SoftwareDisplayName);

                // With no matching row, the version and publisher labels show NA and any extra
                // rows from the previous record are removed.
                if (ds_Firewall.Tables[0].Rows.Count > 0)
                {
                    // A DBNull column gives an empty string from ToString, so GetFieldValue turns
                    // it into NA.
                    lblVersionValue.Text = GetFieldValue(ds_Firewall.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(ds_Firewall.Tables[0].Rows[0]["VendorName"].ToString());
                    // Extra rows are removed before new ones are added, so rows from the previous
                    // record don't pile up. The 3 keeps the three designer rows.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // up to date
                    int isEngineLatest = (Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)ds_Firewall.Tables[0].Rows[0]["IsEngineLatest"]);
                    // DBNull becomes -1. A value that isn't a boxed Int32 makes the cast throw,
                    // and the catch then leaves only the rows added so far.
                    int isUpdateLatest = (Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)ds_Firewall.Tables[0].Rows[0]["IsUpdateLatest"]);
                    // Both flags equal to 1 show Yes, and either flag equal to 2 shows No. Other
                    // combinations, such as 1 and -1, add no row.
                    if (isUpdateLatest == 1 && isEngineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (isUpdateLatest == 2 || isEngineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // location
                    if (!String.IsNullOrEmpty(ds_Firewall.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, ds_Firewall.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    // license type
                    int licenseType = (Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)ds_Firewall.Tables[0].Rows[0]["LicenseType"]);
                    // Only positive codes add a row, so 0 and DBNull (-1) add nothing. A positive
                    // code outside 1 to 5 adds a row with empty text.
                    if (licenseType > 0)
                    {
                        string strLicenseType = "";
                        // -1 = NA, 0 == Unknown, 1 == Trial, 2 == Monthly, 3 == Annual, 4 == Perpetual, 5 == not licensed
                        switch (licenseType)
                        {
                            case -1: strLicenseType = Properties.Resources.IDS_NA; break;
                            case 1: strLicenseType = Properties.Resources.IDS_Trial; break;
                            case 2: strLicenseType = Properties.Resources.IDS_MonthlySubscription; break;
                            case 3: strLicenseType = Properties.Resources.IDS_Annual; break;
                            case 4: strLicenseType = Properties.Resources.IDS_Perpetual; break;
                            case 5: strLicenseType = Properties.Resources.IDS_NotLicensed; break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    // is expired
                    int isExpired = (Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)ds_Firewall.Tables[0].Rows[0]["IsExpired"]);
                    // DBNull skips the row. A value of 0 shows No, 1 shows Yes, and any other
                    // number, such as 2, shows NA.
                    if (isExpired != -1)
                    {
                        string strIsExpired = Properties.Resources.IDS_NA;
                        switch (isExpired)
                        {
                            case -1: strIsExpired = Properties.Resources.IDS_NA; break;
                            case 0: strIsExpired = Properties.Resources.IDS_NO; break;
                            case 1: strIsExpired = Properties.Resources.IDS_YES; break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, strIsExpired, tableLayoutPanelDetails);
                    }

                    // expiration date (ignore default)
                    if (!Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // A default DateTime converts to 0, so values at or below 1.0 are treated
                        // as having no real expiration date and are skipped.
                        if (((DateTime)ds_Firewall.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1.0)
                        {
                            // The boxed DateTime is formatted by ToString with the current
                            // culture's default format.
                            UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, ds_Firewall.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    // status (ignore if not applicable)
                    int isEnabled = (Convert.IsDBNull(ds_Firewall.Tables[0].Rows[0]["IsEnabled"]) ? -1 : (int)ds_Firewall.Tables[0].Rows[0]["IsEnabled"]);
                    // DBNull skips the row. A value of 0 shows Disabled, 1 shows Enabled, and any
                    // other value shows NA.
                    if (isEnabled != -1)
                    {
                        string strIsEnabled = Properties.Resources.IDS_NA;
                        switch (isEnabled)
                        {
                            case 0: strIsEnabled = Properties.Resources.IDS_Disabled; break;
                            case 1: strIsEnabled = Properties.Resources.IDS_Enabled; break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_StatusField, strIsEnabled, tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // Passing null makes GetFieldValue return the NA text.
                    lblVersionValue.Text = GetFieldValue(null);
                    lblPublisherValue.Text = GetFieldValue(null);
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }

                // common to all
                lblParentCatName.Text = Properties.Resources.IDS_CategoryFirewall;
                pictureBoxDetail.Image = AnalyzeCatSoftware.Properties.Resources.Firewall_32x32;
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        // resize the control to fit the table layout panel
        private void FirewallAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // The minimum height tracks the bottom edge of the details table, and the width stays
            // at 100. For example, Top 40 and Height 120 give a minimum height of 160.
            MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class release the
        /// control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The icon sits in column 0, and the header and details tables start at column 1 and span
        /// five columns. ApplyResources loads sizes, positions and label captions from the
        /// control's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirewallAppSingle));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pictureBoxDetail = new PictureBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblParentCatName = new Label();
            this.lblSoftwareName = new Label();
            this.tableLayoutPanelDetails = new TableLayoutPanel();
            this.lblVersionField = new Label();
            this.lblPublisherField = new Label();
            this.lblVersionValue = new Label();
            this.lblPublisherValue = new Label();
            this.lblAuthorizedField = new Label();
            this.lblAuthorizedValue = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pictureBoxDetail
            // 
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblParentCatName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSoftwareName, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblSoftwareName
            // 
            resources.ApplyResources(this.lblSoftwareName, "lblSoftwareName");
            this.lblSoftwareName.Name = "lblSoftwareName";
            // 
            // tableLayoutPanelDetails
            // 
            resources.ApplyResources(this.tableLayoutPanelDetails, "tableLayoutPanelDetails");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelDetails, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherValue, 1, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedField, 0, 2);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedValue, 1, 2);
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            // 
            // lblVersionField
            // 
            resources.ApplyResources(this.lblVersionField, "lblVersionField");
            this.lblVersionField.Name = "lblVersionField";
            // 
            // lblPublisherField
            // 
            resources.ApplyResources(this.lblPublisherField, "lblPublisherField");
            this.lblPublisherField.Name = "lblPublisherField";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblPublisherValue
            // 
            resources.ApplyResources(this.lblPublisherValue, "lblPublisherValue");
            this.lblPublisherValue.Name = "lblPublisherValue";
            // 
            // lblAuthorizedField
            // 
            resources.ApplyResources(this.lblAuthorizedField, "lblAuthorizedField");
            this.lblAuthorizedField.Name = "lblAuthorizedField";
            // 
            // lblAuthorizedValue
            // 
            resources.ApplyResources(this.lblAuthorizedValue, "lblAuthorizedValue");
            this.lblAuthorizedValue.Name = "lblAuthorizedValue";
            // 
            // FirewallAppSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FirewallAppSingle";
            this.SizeChanged += new EventHandler(this.FirewallAppSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
