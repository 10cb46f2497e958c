/*
 * Shows the detail pane for one web-browser software entry: icon, category caption, display name,
 * version, publisher and a variable list of extra detail rows. Assigning Software runs UpdateUI,
 * which builds a query from a template in InternalStrings plus optional version and publisher
 * filters, reads the first returned row through DBConnection and turns its columns into label
 * texts and rows added to tableLayoutPanelDetails. Rows added for an earlier item are removed
 * before new ones are added. The SizeChanged handler keeps the control's minimum height at the
 * bottom of that table as rows come and go.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using System.Data.SqlClient;
using NorveRio;
using LsapiDotnet;
using CommonUtils;
using AnalyzeCatSoftware;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class WebBrowserAppSingle : UserControl
    {
        #region Private Variables
        
        /// <summary>
        /// Null means no item; UpdateUI then clears the pane instead of querying.
        /// </summary>
        private SoftwareInfo software = null;

        #endregion

        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Each assignment reruns UpdateUI, so DBConnection must already be set or the query step
        /// throws and is only logged.
        /// </summary>
        public AnalyzeCatSoftware.Utils.SoftwareInfo Software 
        {
            get { return software; }
            set 
            {   software = value;
                UpdateUI();
            }
        }

        public WebBrowserAppSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets only the picture, category caption and name; version, publisher and any added
        /// detail rows stay as the last UpdateUI left them.
        /// </summary>
        void ClearUI()
        {
            try
            {
                //Clear Picture
                pictureBoxDetail.Image = null;

                //Clear Field Names
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Null or empty becomes the N/A resource, e.g. a blank VendorName shows IDS_NA.
        /// </summary>
        string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                    return Properties.Resources.IDS_NA;
            }
            return strValue;
        }

       void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                int branding = 28;
                string BrandingString = BrandingLsapi.LoadBrandingString(branding);

                // The template receives BrandingString as {0} and the display name as {1}; version
                // and publisher conditions are appended only when those properties are non-empty,
                // so a missing version widens the match to any version. Each value passes through
                // UtilMethods.Deque first.
                string Qry = string.Format(Properties.InternalStrings.QRY_GetWebBrowserSoftwareSingleData, BrandingString, UtilMethods.Deque(software.SoftwareDisplayName));
                if (!(string.IsNullOrEmpty(software.SoftwareVersion)))
                {
                    Qry += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!(string.IsNullOrEmpty(software.SoftwarePublisher)))
                {
                    Qry += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }


                DataSet dsWebBrowser = DBConnection.GetDataSet(Qry);

                //Show Values
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // Only the first returned row is used. In this branch version and publisher come
                // from the database row, and before rows are added, RemoveAdditionalRows cuts
                // tableLayoutPanelDetails back to its three designer rows (version, publisher,
                // authorized) so rows from an earlier item do not pile up.
                if (dsWebBrowser.Tables[0].Rows.Count > 0)
                {
                    //Show Version field
                    lblVersionValue.Text = GetFieldValue(dsWebBrowser.Tables[0].Rows[0]["Version"].ToString());

                    //Show Publisher field
                    lblPublisherValue.Text = GetFieldValue(dsWebBrowser.Tables[0].Rows[0]["VendorName"].ToString());

                    //Remove additional rows added previously
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    //Show Antivirus UpToDate field
                    int engineLatest = Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dsWebBrowser.Tables[0].Rows[0]["IsEngineLatest"];
                    // Null columns map to -1. The up-to-date row reads Yes only when both flags
                    // are 1, No when either is 2, and is omitted otherwise: e.g. engine 1 and
                    // update null gives -1, so no row.
                    int defupdateLatest = Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dsWebBrowser.Tables[0].Rows[0]["IsUpdateLatest"];
                    if (defupdateLatest == 1 && engineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (defupdateLatest == 2 || engineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    //Show Install Folder
                    if (!string.IsNullOrEmpty(dsWebBrowser.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        // A null InstallDir turns into an empty string through ToString, so it
                        // gets no row just like an empty one.
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, dsWebBrowser.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    //Show License Type
                    int licType = Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dsWebBrowser.Tables[0].Rows[0]["LicenseType"];
                    // Null (-1) and 0 add no row; 1 to 5 map to the license resources, and a
                    // positive value outside that range keeps licTypeString empty, giving a row
                    // with a blank value.
                    if (licType > 0)
                    {
                        string licTypeString = "";
                        switch (licType)
                        {
                            case -1://N/A
                                licTypeString = Properties.Resources.IDS_NA;
                                break;
                            case 1://"Trial"
                                licTypeString = Properties.Resources.IDS_Trial;
                                break;
                            case 2://"Monthly Subscription"
                                licTypeString = Properties.Resources.IDS_MonthlySubscription;
                                break;
                            case 3://"Annual"
                                licTypeString = Properties.Resources.IDS_Annual;
                                break;
                            case 4://"Perpetual"
                                licTypeString = Properties.Resources.IDS_Perpetual;
                                break;
                            case 5://"Not Licensed"
                                licTypeString = Properties.Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, licTypeString, tableLayoutPanelDetails);
                    }

                    //Show Expired
                    int expired = Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dsWebBrowser.Tables[0].Rows[0]["IsExpired"];
                    // Null skips the row; 0 and 1 show No and Yes, and any other number shows N/A
                    // from the initial value.
                    if (expired != -1)
                    {
                        string strExpired = Properties.Resources.IDS_NA;
                        switch(expired)
                        {
                            case -1: //"N/A":
                                strExpired = Properties.Resources.IDS_NA;
                                    break;
                            case 0: //"No":
                                strExpired = Properties.Resources.IDS_NO;
                                break;
                            case 1: //"Yes":
                                strExpired = Properties.Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, strExpired, tableLayoutPanelDetails);
                    }

                    //Show Expiration Date
                    if (!Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["ExpirationDate"]) && ((DateTime)dsWebBrowser.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1.0)
                    {
                        // Needs a non-null value whose OLE Automation date exceeds 1.0, so
                        // DateTime.MinValue (OADate 0) adds no row; the text comes from the column
                        // object's ToString, so its format follows the current culture.
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, dsWebBrowser.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                    }

                    //Show Cert Compliant
                    int IsCertCompliant = Convert.IsDBNull(dsWebBrowser.Tables[0].Rows[0]["IsCertCompliant"]) ? -1 : (int)dsWebBrowser.Tables[0].Rows[0]["IsCertCompliant"];
                    // Same pattern as Expired: null skips the row, 0 and 1 pick the not-compliant
                    // and compliant texts, other numbers show N/A.
                    if (IsCertCompliant != -1)
                    {
                        string strCert = Properties.Resources.IDS_NA;
                        switch(IsCertCompliant)
                        {
                            case 0://"Not Cert Compliant"
                                strCert = Properties.Resources.IDS_NotCertCompliantValue;
                                break;
                            case 1://"Cert Compliant"
                                strCert = Properties.Resources.IDS_CertCompliantValue;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_CertCompliantField, strCert, tableLayoutPanelDetails);
                    }
                }
                else
                {
                    // With no matching row both values fall back to N/A and added rows are
                    // removed; the category caption and icon below are still set.
                    lblVersionValue.Text = Properties.Resources.IDS_NA;
                    lblPublisherValue.Text = Properties.Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                }

                //Sets the Parent Category Name
                lblParentCatName.Text = Properties.Resources.IDS_CategoryWebBrowser;

                //Sets the Picture
                pictureBoxDetail.Image = Properties.Resources.WebBrowsers_32x32;
            }
            catch (Exception ex)
            {
                // Only the message is logged; labels and rows already changed stay as they are.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void WebBrowserAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // Minimum height equals the details table's bottom edge, e.g. Top 60 and Height 140
            // give 200, with a width floor of 100.
            MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
    }
}
