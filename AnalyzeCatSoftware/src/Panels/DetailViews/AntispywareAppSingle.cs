/*
 * Shows the details of one antispyware product in a panel. Assigning Software calls UpdateUI,
 * which clears the panel, queries the product row through DBConnection, fills the fixed labels,
 * adds optional rows to the details table and then loads the product's recently detected threats.
 * The threats are held in listAntivirusThreads, which backs a virtual list view.
 * RetrieveVirtualItem and QueryItemText read rows from it by index, and ColumnClick sorts it in
 * place with CompareEntries, using the shared sortThreatCriteria and sortAscending fields.
 * MinimumSize is set to the bottom of the lowest visible block plus a margin, both after loading
 * and on every resize. The loading, list and sorting methods catch and log their exceptions
 * instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using NorveRio;
using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// The detail view of a single antispyware application
    /// </summary>
    internal partial class AntispywareAppSingle : UserControl
    {
        //The properties
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }
        /// <summary>
        /// Backing store for the virtual threat list. The view holds no items of its own, so the
        /// row indices it asks for are indices into this list, and sorting this list reorders what
        /// the view shows.
        /// </summary>
        private List<AntivirusThreadInfo> listAntivirusThreads = new List<AntivirusThreadInfo>();

        /// <summary>
        /// Holds the column the threats were last sorted by. It starts at the enum's zero value,
        /// which matters to ColumnClick's toggle logic.
        /// </summary>
        ThreatColumn sortThreatCriteria;

        private SoftwareInfo software;
        /// <summary>
        /// Sort direction for sortThreatCriteria. ColumnClick resets it to true when a different
        /// column is clicked and flips it when the same column is clicked again.
        /// </summary>
        private bool sortAscending = true;

        /// <summary>
        /// The property of Software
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
                // Setting Software reloads the whole panel from the database right away, so
                // DBConnection must already be assigned. Otherwise the query throws inside
                // UpdateUI and the only result is a log entry.
                UpdateUI();
            }
        }

        /// <summary>
        /// The constructor of AntispywareAppSingle
        /// </summary>
        public AntispywareAppSingle()
        {
            // Builds the controls, including the five threat columns and the image list whose
            // indices 1 and 2 are the down and up arrow icons used as sort markers.
            InitializeComponent();
        }

        /// <summary>
        /// Clear all of the values corresponding to the computer
        /// </summary>
        private void ClearUI()
        {
            try
            {
                // Resets the panel to an empty state before each load, so values from a previously
                // shown product are not left behind.
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
                lblVersionValue.Text = "";
                lblPublisherValue.Text = "";
                // The designer fills rows 0 to 2 of the details table with the version, publisher
                // and authorized labels. Passing 3 matches those fixed rows, so only rows added by
                // UpdateUI are meant to go.
                UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                // The virtual size is set to 0 before the backing list is replaced, so the view
                // has no rows left to request from the old data.
                lvDetectedThreads.VirtualListSize = 0;
                listAntivirusThreads = new List<AntivirusThreadInfo>();
                // The list stays hidden until UpdateUI finds at least one threat.
                lvDetectedThreads.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Get the field value
        /// </summary>
        /// <param name="strValue">The string value from DB</param>
        /// <returns>The same string value if it is not empty or "N/A" if it is empty</returns>
        private string GetFieldValue(string strValue)
        {
            // Both null and empty strings map to the localized N/A text, so a label never shows
            // blank. For example, an empty publisher column displays N/A.
            if (string.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }
            else
            {
                return strValue;
            }
        }

        /// <summary>
        /// Update the UI when the data if changed
        /// </summary>
        private void UpdateUI()
        {
            // A null Software still clears the panel, so setting the property to null blanks the
            // view instead of leaving the last product on screen.
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                ClearUI();
                // Code for BrandingLsapi
                string key = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                // The query template gets the branding string at position 0 and the display name
                // (passed through UtilMethods.Deque) at position 1. Version and vendor filters are
                // appended only when the software carries those values, so a product with no
                // version matches any version.
                string strVersion = string.Format(Properties.InternalStrings.QRY_GetAntispywareSoftwareSingleData, key,
                    UtilMethods.Deque(software.SoftwareDisplayName));
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    strVersion += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    strVersion += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }
                // Only the first row of the first table is read below. If there are no rows, the
                // panel shows just the name, category and icon, the threat list stays hidden and
                // MinimumSize is left unchanged.
                DataSet dsAntispywareSoftwareInfo = DBConnection.GetDataSet(strVersion);

                // The name comes from the Software object, not the query result, so it is shown
                // even when the query returns no row.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                if (dsAntispywareSoftwareInfo.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["VendorName"].ToString());
                    
                    // Remove additional fields if any.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // Database nulls become -1 for the integer flags read here and below, which
                    // keeps that value apart from real codes such as 0, 1 and 2.
                    int engineLatest = Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsEngineLatest"]) ?
                        -1 : (int)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsEngineLatest"];
                    int updateLatest = Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsUpdateLatest"]) ?
                        -1 : (int)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsUpdateLatest"];

                    // The up-to-date row shows Yes only when both flags are 1, and No when either
                    // flag is 2. Any other mix, for example engine 1 with update -1, adds no row
                    // at all.
                    if (updateLatest == 1 && engineLatest == 1)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if(updateLatest == 2 || engineLatest == 2)
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_AntivirusColumnUpToDate, Properties.Resources.IDS_NO, tableLayoutPanelDetails);
                    }
                    if (!string.IsNullOrEmpty(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_InstallFolderField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    int licType = Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["LicenseType"]) ?
                        -1 : (int)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["LicenseType"];
                    // Only positive license codes add a row. Codes 1 to 5 map to localized names,
                    // and a larger code matches no case, so the row is added with an empty value.
                    if(licType > 0)
                    {
                        string licStatusType = "";
                        switch (licType)
                        {
                            case -1:
                                licStatusType = Properties.Resources.IDS_NA;
                                break;
                            case 1:
                                licStatusType = Properties.Resources.IDS_Trial;
                                break;
                            case 2:
                                licStatusType = Properties.Resources.IDS_MonthlySubscription;
                                break;
                            case 3:
                                licStatusType = Properties.Resources.IDS_Annual;
                                break;
                            case 4:
                                licStatusType = Properties.Resources.IDS_Perpetual;
                                break;
                            case 5:
                                licStatusType = Properties.Resources.IDS_NotLicensed;
                                break;
                        }

                        UtilMethods.AddTableRow(Properties.Resources.IDS_LicenseTypeField, licStatusType, tableLayoutPanelDetails);
                    }

                    int licExpired = Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsExpired"]) ?
                        -1 : (int)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsExpired"];
                    // A null IsExpired (-1) adds no row. Otherwise 0 shows No, 1 shows Yes, and
                    // any other code keeps the N/A default.
                    if (licExpired != -1)
                    {
                        string expString = Properties.Resources.IDS_NA;
                        switch (licExpired)
                        {
                            case -1:
                                expString = Properties.Resources.IDS_NA;
                                break;
                            case 0:
                                expString = Properties.Resources.IDS_NO;
                                break;
                            case 1:
                                expString = Properties.Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_ExpiredField, expString, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate returns 0 for DateTime.MinValue, so requiring a value above 1
                        // hides placeholder dates at or near the OLE epoch and keeps only real
                        // expiration dates. The same test is used for the definitions timestamp
                        // and the last scan time.
                        if (((DateTime)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Properties.Resources.IDS_ExpirationDateField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    if (!string.IsNullOrEmpty(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["EngineVersion"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_EngineVersionField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["EngineVersion"].ToString(), tableLayoutPanelDetails);
                    }

                    if (!string.IsNullOrEmpty(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesVersion"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_DatabaseVersionField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesVersion"].ToString(), tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"]))
                    {
                        if (((DateTime)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Properties.Resources.IDS_DatabaseTimeField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    if (!string.IsNullOrEmpty(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesSignatures"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_SignaturesCountField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesSignatures"].ToString(), tableLayoutPanelDetails);
                    }

                    if (!string.IsNullOrEmpty(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesDirectories"].ToString()))
                    {
                        UtilMethods.AddTableRow(Properties.Resources.IDS_DefinitionFilesDirectoriesField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["DefinitionFilesDirectories"].ToString(), tableLayoutPanelDetails);
                    }

                    // IsRealTimeProtectionEnabled follows the same pattern: null (-1) adds no row,
                    // 0 and 1 show Disabled and Enabled, and any other non-negative code shows
                    // N/A.
                    int bl = Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsRealTimeProtectionEnabled"]) ?
                        -1 : (int)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["IsRealTimeProtectionEnabled"];
                    if (bl > -1)
                    {
                        string realTimeProtectStatus = Properties.Resources.IDS_NA;
                        switch (bl)
                        {
                            case 0:
                                realTimeProtectStatus = Properties.Resources.IDS_Disabled;
                                break;
                            case 1:
                                realTimeProtectStatus = Properties.Resources.IDS_Enabled;
                                break;
                        }
                        UtilMethods.AddTableRow(Properties.Resources.IDS_RealTimeProtectionField, realTimeProtectStatus, tableLayoutPanelDetails);
                    }
                    if (!Convert.IsDBNull(dsAntispywareSoftwareInfo.Tables[0].Rows[0]["LastFullSystemScanTime"]))
                    {
                        if (((DateTime)dsAntispywareSoftwareInfo.Tables[0].Rows[0]["LastFullSystemScanTime"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Properties.Resources.IDS_LastScanField, dsAntispywareSoftwareInfo.Tables[0].Rows[0]["LastFullSystemScanTime"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    // Recently detected threats.
                    DataSet dsAntispywareSoftwareThreats =
                        DBConnection.GetDataSet(
                            string.Format("SELECT * FROM [AntispywareRecentlyDetectedThreat] WHERE [ANTISPYWARESOFTWAREID]={0}",
                                dsAntispywareSoftwareInfo.Tables[0].Rows[0]["AntispywareSoftwareID"].ToString()));
                    lvDetectedThreads.Items.Clear();
                    // Threat rows are copied into plain objects so that sorting and the virtual
                    // lookups do not touch the DataSet. A null TimeFound becomes
                    // DateTime.MinValue, while Field<int> on a null ActionTaken or ThreatType
                    // throws. The outer catch then logs the error and skips the category label and
                    // icon set at the end.
                    listAntivirusThreads = dsAntispywareSoftwareThreats.Tables[0].AsEnumerable().Select(dr => new AntivirusThreadInfo
                    {
                        ActionTaken = dr.Field<int>("ActionTaken"),
                        ThreatName = dr.Field<string>("ThreatName"),
                        ThreatLocation = dr.Field<string>("ThreatLocation"),
                        ThreatType = dr.Field<int>("ThreatType"),
                        TimeFound = (dr.Field<DateTime?>("TimeFound") ?? DateTime.MinValue)
                    }).ToList();

                    // The virtual size must equal the list count, because the view asks for
                    // indices from 0 up to this size.
                    lvDetectedThreads.VirtualListSize = listAntivirusThreads.Count;
                    lvDetectedThreads.Visible = lvDetectedThreads.VirtualListSize > 0;
                    if (lvDetectedThreads.Visible)
                    {
                        // The minimum height is the bottom of the threat list plus 10 pixels. For
                        // example, a list with Top 200 and Height 150 gives a minimum height of
                        // 360, with the width fixed at 100.
                        MinimumSize = new Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height + 10);
                    }
                    else
                    {
                        // With no threats, the details table is the lowest visible block, so its
                        // bottom plus 10 pixels is used instead.
                        MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height + 10);
                    }

                }
                
                // These are set only after every query and cast above has succeeded. An exception
                // anywhere earlier leaves the category label and icon empty.
                lblParentCatName.Text = Properties.Resources.IDS_CategoryAntispyware;
                pictureBoxDetail.Image = Properties.Resources.Antispyware_32x32;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The handler of SizeChanged event
        /// </summary>
        /// <param name="sender">The sender of this event</param>
        /// <param name="e">The SizeChanged event argument</param>
        private void AntispywareAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // Repeats the MinimumSize rule from UpdateUI, because the table layout can move or
            // resize the list and details table when the control's size changes.
            if (lvDetectedThreads.Visible)
            {
                MinimumSize = new Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height + 10);
            }
            else
            {
                MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height + 10);
            }
        }
        #region Recently Detected Threads
        private void lvDetectedThreads_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                // An index at or past the count is logged and e.Item is left unset. This can
                // happen if the view asks for a row while the list is being replaced.
                if (e.ItemIndex < listAntivirusThreads.Count)
                {
                    ListViewItem lviItem = new ListViewItem();
                    // The first column's text and the four subitems below must follow the same
                    // column order as QueryItemText's cases 0 to 4 and the ThreatColumn values
                    // used for sorting.
                    lviItem.Text = listAntivirusThreads[e.ItemIndex].ThreatName;
                    lviItem.ToolTipText = lviItem.Text;
                    // No icon is shown for threat rows, which matches QueryItemImage always
                    // returning -1.
                    lviItem.ImageIndex = -1;

                    string strThreatType = UtilMethods.GetThreatType((AntivirusThreadType)listAntivirusThreads[e.ItemIndex].ThreatType);
                    lviItem.SubItems.Add(strThreatType);

                    lviItem.SubItems.Add(listAntivirusThreads[e.ItemIndex].TimeFound.ToString());

                    string strAction = UtilMethods.GetThreatActionType(listAntivirusThreads[e.ItemIndex].ActionTaken);
                    lviItem.SubItems.Add(strAction);

                    lviItem.SubItems.Add(listAntivirusThreads[e.ItemIndex].ThreatLocation);
                    e.Item = lviItem;
                }
                else
                {
                    LANDETROLog.LogError("Invalid item index: {0}. Cache has only {1} entries", e.ItemIndex, listAntivirusThreads.Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void lvDetectedThreads_QueryItemText(int item, int subItem, out string text)
        {
            // Starts as an empty string, so an unknown subItem or an index that throws inside the
            // try still returns empty text.
            text = "";

            try
            {
                switch (subItem)
                {
                    case 0:
                        // Each case reads a single cell on demand from the same list and with the
                        // same formatting as RetrieveVirtualItem, so both paths show identical
                        // text.
                        text = listAntivirusThreads[item].ThreatName;
                        break;
                    case 1:
                        text = UtilMethods.GetThreatType((AntivirusThreadType)listAntivirusThreads[item].ThreatType);
                        break;
                    case 2:
                        text = listAntivirusThreads[item].TimeFound.ToString();
                        break;
                    case 3:
                        text = UtilMethods.GetThreatActionType(listAntivirusThreads[item].ActionTaken);
                        break;
                    case 4:
                        text = listAntivirusThreads[item].ThreatLocation;
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The compare function used to sort the array
        /// </summary>
        /// <param name="threat1">The first threat</param>
        /// <param name="threat2">The second threat</param>
        /// <returns>The compared result</returns>
        private int CompareEntries(AntivirusThreadInfo threat1, AntivirusThreadInfo threat2)
        {
            try
            {
                // The threat type and action columns are compared by their display strings rather
                // than their numeric codes, so they sort alphabetically in the current language.
                // Descending order swaps the arguments instead of negating the result.
                switch (sortThreatCriteria)
                {
                    case ThreatColumn.ThreatName:
                        return sortAscending ? string.Compare(threat1.ThreatName, threat2.ThreatName) :
                            string.Compare(threat2.ThreatName, threat1.ThreatName);
                    case ThreatColumn.ThreatType:
                        string strSourceThreatType1 = UtilMethods.GetThreatType((AntivirusThreadType)threat1.ThreatType);
                        string strSourceThreatType2 = UtilMethods.GetThreatType((AntivirusThreadType)threat2.ThreatType);
                        return sortAscending ? string.Compare(strSourceThreatType1, strSourceThreatType2) :
                            string.Compare(strSourceThreatType2, strSourceThreatType1);
                    case ThreatColumn.ThreatTime:
                        return sortAscending ? DateTime.Compare(threat1.TimeFound, threat2.TimeFound) :
                            DateTime.Compare(threat2.TimeFound, threat1.TimeFound);
                    case ThreatColumn.ThreatAction:
                        string strAction1 = UtilMethods.GetThreatActionType(threat1.ActionTaken);
                        string strAction2 = UtilMethods.GetThreatActionType(threat2.ActionTaken);

                        return sortAscending ? string.Compare(strAction1, strAction2) :
                            string.Compare(strAction2, strAction1);
                    case ThreatColumn.ThreatLocation:
                        return sortAscending ? string.Compare(threat1.ThreatLocation, threat2.ThreatLocation) :
                            string.Compare(threat2.ThreatLocation, threat1.ThreatLocation);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            // Returning 0 for an unmatched criterion or after a logged exception treats the two
            // threats as equal, so Sort carries on without failing.
            return 0;
        }

        /// <summary>
        /// Sort the list items
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">The event arguments</param>
        private void lvDetectedThreads_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // The column index is compared with and cast straight to ThreatColumn, so the
                // enum's numeric values must line up with the column order. Because
                // sortThreatCriteria starts at 0, the first click on column 0 counts as a repeat
                // and sorts that column descending.
                if ((int)sortThreatCriteria == e.Column)
                {
                    sortAscending = !sortAscending;
                }
                else
                {
                    sortAscending = true;
                }

                sortThreatCriteria = (ThreatColumn)e.Column;
                CommonUtils.ListViewUtils.ClearHeaderImages(lvDetectedThreads);
                // Image index 2 (up arrow) marks ascending order and index 1 (down arrow) marks
                // descending order, after the markers are cleared from every other header.
                CommonUtils.ListViewUtils.SetHeaderImage(lvDetectedThreads.Columns[e.Column], sortAscending ? 2 : 1);
                // The backing list is sorted in place. The view then asks for items again by
                // index, so Invalidate followed by Update repaints it at once in the new order.
                listAntivirusThreads.Sort(CompareEntries);
                lvDetectedThreads.Invalidate();
                lvDetectedThreads.Update();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #region QueryItemImage
        void lvDetectedThreads_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            // Threat cells never show an image. Returning -1 means no entry in the image list is
            // used.
            imageIndex = -1;
        }
        #endregion
        #endregion

    }
}
