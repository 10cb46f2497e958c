/*
 * Shows the details of one disk-encryption software entry. Setting Software calls UpdateUI, which
 * builds a SQL query from the display name and, when present, the version and publisher. It fills
 * the version and publisher labels, rebuilds the detail rows after the first three, and loads the
 * encryption locations into listLocations. The virtual list view reads listLocations through its
 * query and retrieve handlers, and a column click sorts that list in place before a repaint.
 * DBConnection has to be set before Software; otherwise the query call fails inside UpdateUI's try
 * and the error is only logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using NorveRio;

using LSAPI = LsapiDotnet.BrandingLsapi;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class DiskEncryptionAppSingle : UserControl
    {
        /// <summary>
        /// Backing store for the virtual list: row index N of the list view is element N here.
        /// UpdateUI replaces it on every call, and ColumnClick reorders it in place.
        /// </summary>
        private List<DiskEncryptionLocations> listLocations = new List<DiskEncryptionLocations>();

        /// <summary>
        /// Its integer value is compared with and cast from the clicked column index in
        /// ColumnClick, so the enum values stand for column positions in the list view.
        /// </summary>
        private DiskEncryptionLocationsColumn sortLocationCriteria = DiskEncryptionLocationsColumn.LocationName;

        /// <summary>
        /// Flipped when the same column is clicked again and reset to true when a different column
        /// is clicked.
        /// </summary>
        private bool sortAscending = true;
        internal CommonUtils.GenericDbConnection DBConnection { get; set; }
        private SoftwareInfo software;
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                // The setter calls UpdateUI on every assignment, even when the value is unchanged;
                // a null value clears the heading instead.
                software = value;

                UpdateUI();
            }
        }

        public DiskEncryptionAppSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets only the icon and the two heading labels. The version and publisher values, the
        /// extra detail rows and the location list are left untouched.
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

        //this function return N/A for empty string or return the value
        private string GetFieldValue(string strValue)
        {
            // Whitespace-only strings are not empty here, so they are returned unchanged rather
            // than as N/A.
            if (string.IsNullOrEmpty(strValue))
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
                // The branding string is the first format argument of the query template and the
                // display name is the second.
                string branding = LSAPI.LoadBrandingString(28);
                string query = string.Format(InternalStrings.QRY_GetDiskEncryptionSoftwareSingleData, branding,
                        UtilMethods.Deque(software.SoftwareDisplayName));
                // The version filter is appended only when a version is known, so an empty version
                // matches rows of any version; the publisher filter below follows the same rule.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    query += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }

                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    query += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                // Only the first table of the returned set is read.
                var dataSetSoftware = DBConnection.GetDataSet(query);

                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                // When the query finds no row, version and publisher show N/A and the extra rows
                // and locations of the previous software are removed.
                if (dataSetSoftware.Tables[0].Rows.Count > 0)
                {
                    // If several rows match, only the first one supplies every value shown below,
                    // including the ID used to load locations.
                    lblVersionValue.Text = GetFieldValue(dataSetSoftware.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dataSetSoftware.Tables[0].Rows[0]["VendorName"].ToString());

                    //Antivirus add the latest version fields, this function called multiple time on this page, so we need to clear the additional rows first
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // A null column becomes -1. The up-to-date row reads Yes only when both values
                    // are Upgraded, and No when either is NotUpgraded. For example, update
                    // Upgraded with a null engine value gives -1, and no row is added.
                    int nEngineLatest = Convert.IsDBNull(dataSetSoftware.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dataSetSoftware.Tables[0].Rows[0]["IsEngineLatest"];
                    int nUpdateLatest = Convert.IsDBNull(dataSetSoftware.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dataSetSoftware.Tables[0].Rows[0]["IsUpdateLatest"];

                    if (nUpdateLatest == (int)InstalledSoftwareUpdated.Upgraded && nEngineLatest == (int)InstalledSoftwareUpdated.Upgraded)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (nUpdateLatest == (int)InstalledSoftwareUpdated.NotUpgraded || nEngineLatest == (int)InstalledSoftwareUpdated.NotUpgraded)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // DBNull.ToString() returns an empty string, so a null install folder adds no
                    // row, just like an empty one.
                    if (!string.IsNullOrEmpty(dataSetSoftware.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, dataSetSoftware.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    // Only positive codes produce a row. A positive code that matches no case adds
                    // the row with an empty value.
                    int LicenseType = Convert.IsDBNull(dataSetSoftware.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dataSetSoftware.Tables[0].Rows[0]["LicenseType"];
                    if (LicenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (LicenseType)
                        {
                            case -1:
                                strLicenseType = Resources.IDS_NA;
                                break;
                            case (int)DiskEncryptionLicenseType.Trial:
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case (int)DiskEncryptionLicenseType.MonthlySubscription:
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case (int)DiskEncryptionLicenseType.Annual:
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case (int)DiskEncryptionLicenseType.Perpetual:
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case (int)DiskEncryptionLicenseType.NotLicensed:
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    // A null column becomes -1. Whether that adds a row depends on whether -1
                    // equals the NA value. A code matching no case still shows N/A, because
                    // strDisplay starts with that value.
                    int LicenseExpired = Convert.IsDBNull(dataSetSoftware.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dataSetSoftware.Tables[0].Rows[0]["IsExpired"];
                    if (LicenseExpired != (int)DiskEncryptionLicenseStatus.NA)
                    {
                        string strDisplay = Resources.IDS_NA;
                        switch (LicenseExpired)
                        {
                            case (int)DiskEncryptionLicenseStatus.NA:
                                strDisplay = Resources.IDS_NA;
                                break;
                            case (int)DiskEncryptionLicenseStatus.NotExpired:
                                strDisplay = Resources.IDS_NO;
                                break;
                            case (int)DiskEncryptionLicenseStatus.Expired:
                                strDisplay = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strDisplay, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dataSetSoftware.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // Dates whose OLE Automation value is at most 1 are skipped; for example,
                        // DateTime.MinValue converts to 0 and adds no row.
                        if (((DateTime)dataSetSoftware.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            // The date text uses DateTime.ToString with the current culture's
                            // format.
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, dataSetSoftware.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    if (!string.IsNullOrEmpty(dataSetSoftware.Tables[0].Rows[0]["SupportedEncryptionTypes"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_SupportedEncryptionTypesField, dataSetSoftware.Tables[0].Rows[0]["SupportedEncryptionTypes"].ToString(), tableLayoutPanelDetails);
                    }

                    var locations = DBConnection.GetDataSet(
                        string.Format("SELECT * FROM [DiskEncryptionLocations] WHERE [DiskEncryptionSoftwareID]={0}",
                        dataSetSoftware.Tables[0].Rows[0]["DiskEncryptionSoftwareID"].ToString()));

                    // The old items are cleared before the list is swapped and VirtualListSize is
                    // reset below.
                    lvDetectedThreads.Items.Clear();

                    listLocations = (from dr in locations.Tables[0].AsEnumerable()
                                     select new DiskEncryptionLocations()
                                     {
                                         // A null key length becomes 0 and shows as "0". A null
                                         // mode or state becomes -1, which GetOperationMode and
                                         // GetEncryptionState show as N/A.
                                         LocationName = dr.Field<string>("LocationName"),
                                         EncryptionAlgorithm = dr.Field<string>("EncryptionAlgorithm"),
                                         EncryptionKeyLength = dr.Field<int?>("EncryptionKeyLength") ?? 0,
                                         EncryptionModeOfOperation = dr.Field<int?>("EncryptionModeOfOperation") ?? -1,
                                         EncryptionState = dr.Field<int?>("EncryptionState") ?? -1
                                     }).ToList();

                    // VirtualListSize sets how many rows the view asks the handlers for. The view
                    // is hidden when no location was found, and BackupAppSingle_SizeChanged reads
                    // that visibility.
                    lvDetectedThreads.VirtualListSize = listLocations.Count;
                    lvDetectedThreads.Visible = lvDetectedThreads.VirtualListSize > 0;
                }
                else
                {
                    // With no matching row, every value from the previous software is reset, so
                    // its detail rows and locations do not stay on screen.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                    listLocations = new List<DiskEncryptionLocations>();
                    lvDetectedThreads.VirtualListSize = 0;
                    lvDetectedThreads.Visible = false;
                }

                // The category heading and icon are set after either branch, so they appear even
                // when the query found nothing.
                lblParentCatName.Text = Resources.IDS_CategoryDiskEncryption;
                pictureBoxDetail.Image = Resources.DiskEncryption_32x32;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        /// <summary>
        /// Runs on SizeChanged and keeps the control tall enough for its content.
        /// </summary>
        private void BackupAppSingle_SizeChanged(object sender, EventArgs e)
        {
            if (lvDetectedThreads.Visible)
            {
                // The minimum height is the list's bottom edge plus 10 pixels; for example, Top
                // 120 and Height 200 give 330. When the list is hidden, the bottom of the detail
                // table is used instead.
                this.MinimumSize = new System.Drawing.Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height + 10);
            }
            else
            {
                this.MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
            }
        }

        private void lvDetectedThreads_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                // Keeps the index inside listLocations; larger indices are logged instead.
                if (e.ItemIndex < listLocations.Count)
                {
                    var listViewItem = new ListViewItem();

                    listViewItem.Text = listLocations[e.ItemIndex].LocationName;
                    listViewItem.ToolTipText = listViewItem.Text;
                    listViewItem.ImageIndex = -1;

                    listViewItem.SubItems.Add(listLocations[e.ItemIndex].EncryptionAlgorithm);
                    listViewItem.SubItems.Add(listLocations[e.ItemIndex].EncryptionKeyLength.ToString());

                    // Mode and state are written here as raw integers, while QueryItemText maps
                    // them to their display strings.
                    listViewItem.SubItems.Add(listLocations[e.ItemIndex].EncryptionModeOfOperation.ToString());

                    listViewItem.SubItems.Add(listLocations[e.ItemIndex].EncryptionState.ToString());
                }
                else
                {
                    LANDETROLog.LogError("Invalid item index: {0}. Cache has only {1} entries", e.ItemIndex);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps a mode code to display text: -1 (a null column) gives N/A, and any code with no
        /// case gives an empty string.
        /// </summary>
        private string GetOperationMode(int nOperation)
        {
            string Mode = "";
            switch (nOperation)
            {
                case -1:
                    Mode = Resources.IDS_NA;
                    break;
                case (int)DiskEncryptionModeOfOperation.Unknown:
                    Mode = Resources.IDS_Unknown;
                    break;
                case (int)DiskEncryptionModeOfOperation.XTS:
                    Mode = Resources.IDS_XTSMode;
                    break;
            }

            return Mode;
        }

        /// <summary>
        /// Maps a state code to display text with the same -1 and unmatched-code rules as
        /// GetOperationMode.
        /// </summary>
        private string GetEncryptionState(int nState)
        {
            string State = "";
            switch (nState)
            {
                case -1:
                    State = Resources.IDS_NA;
                    break;
                case (int)DiskEnryptionState.NotEncrypted:
                    State = Resources.IDS_notencrypted;
                    break;
                case (int)DiskEnryptionState.PartiallyEncrypted:
                    State = Resources.IDS_partiallyencrypted;
                    break;
                case (int)DiskEnryptionState.FullyEncrypted:
                    State = Resources.IDS_fullyencrypted;
                    break;
                case (int)DiskEnryptionState.VirtualDisk:
                    State = Resources.IDS_VirtualDisk;
                    break;
            }

            return State;
        }

        /// <summary>
        /// subItem is the column index 0 to 4, in the same order as the designer's five column
        /// headers. The text starts empty, so an unknown column or a caught exception leaves that
        /// cell blank.
        /// </summary>
        private void lvDetectedThreads_QueryItemText(int item, int subItem, out string text)
        {
            text = "";

            try
            {
                switch (subItem)
                {
                    case 0:
                        text = listLocations[item].LocationName;
                        break;  
                    case 1:
                        text = listLocations[item].EncryptionAlgorithm;
                        break;
                    case 2:
                        text = listLocations[item].EncryptionKeyLength.ToString();
                        break;
                    case 3:
                        text = GetOperationMode(listLocations[item].EncryptionModeOfOperation);
                        break;
                    case 4:
                        text = GetEncryptionState(listLocations[item].EncryptionState);
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Rows get no image. imageListComps is used only for the sort arrows in the column
        /// headers.
        /// </summary>
        private void lvDetectedThreads_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            imageIndex = -1;
        }

        /// <summary>
        /// Descending order swaps the arguments. Mode and state are compared by their displayed
        /// strings, not their codes, so the sort follows the visible text. An unmatched criterion
        /// or an exception returns 0, treating the two entries as equal.
        /// </summary>
        private int CompareEntries(DiskEncryptionLocations item1, DiskEncryptionLocations item2)
        {
            try
            {
                switch (sortLocationCriteria)
                {
                    case DiskEncryptionLocationsColumn.LocationName:
                        return (sortAscending ? string.Compare(item1.LocationName, item2.LocationName) : string.Compare(item2.LocationName, item1.LocationName));
                    case DiskEncryptionLocationsColumn.EncryptionAlgorithm:
                        return (sortAscending ? string.Compare(item1.EncryptionAlgorithm, item2.EncryptionAlgorithm) : string.Compare(item2.EncryptionAlgorithm, item1.EncryptionAlgorithm));
                    case DiskEncryptionLocationsColumn.EncryptionKeyLength:
                        return (sortAscending ? item1.EncryptionKeyLength.CompareTo(item2.EncryptionKeyLength) : item2.EncryptionKeyLength.CompareTo(item1.EncryptionKeyLength));
                    case DiskEncryptionLocationsColumn.EncryptionModeOfOperation:
                        string m1 = GetOperationMode(item1.EncryptionModeOfOperation);
                        string m2 = GetOperationMode(item2.EncryptionModeOfOperation);
                        return (sortAscending ? string.Compare(m1, m2) : string.Compare(m2, m1));
                    case DiskEncryptionLocationsColumn.EncryptionState:
                        string s1 = GetEncryptionState(item1.EncryptionState);
                        string s2 = GetEncryptionState(item2.EncryptionState);
                        return (sortAscending ? string.Compare(s1, s2) : string.Compare(s2, s1));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return 0;

        }

        private void lvDetectedThreads_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the same column again reverses the direction, and a new column starts
                // ascending. For example, two clicks on column 2 sort it ascending and then
                // descending.
                if ((int)sortLocationCriteria == e.Column)
                {
                    sortAscending = !sortAscending;
                }
                else
                {
                    sortAscending = true;
                }

                sortLocationCriteria = (DiskEncryptionLocationsColumn)e.Column;

                CommonUtils.ListViewUtils.ClearHeaderImages(lvDetectedThreads);
                // Image index 2 (up arrow) marks ascending and 1 (down arrow) marks descending,
                // following the key names set in the designer's image list.
                CommonUtils.ListViewUtils.SetHeaderImage(lvDetectedThreads.Columns[e.Column], (sortAscending) ? 2 : 1);

                // Sorting reorders listLocations in place. Invalidate and Update then force an
                // immediate repaint, and during that repaint the virtual view asks the handlers
                // for each cell again.
                listLocations.Sort(CompareEntries);
                lvDetectedThreads.Invalidate();
                lvDetectedThreads.Update();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
