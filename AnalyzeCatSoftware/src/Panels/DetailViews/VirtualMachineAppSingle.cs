/*
 * Shows the details of one virtual machine software entry and the virtual machines linked to it.
 * Setting Software calls UpdateUI, which queries DBConnection for the first matching software row,
 * fills the version and publisher labels, appends optional detail rows, then loads that row's
 * VirtualMachine records into listVirtualMachine. The list view runs in virtual mode, so
 * RetrieveVirtualItem and QueryItemText read listVirtualMachine by row index whenever rows are
 * drawn. A column click sorts the same list in place through CompareEntries and repaints.
 * DBConnection must be assigned before Software, otherwise the first query throws and the error is
 * only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LsapiDotnet;
using NorveRio;
using AnalyzeCatSoftware.Utils;
using System.Data;
using AnalyzeCatSoftware.Properties;
using System.Drawing;
using CommonUtils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal partial class VirtualMachineAppSingle : UserControl
    {
        #region Fields

        /// <summary>
        /// Column the list is sorted by. ColumnClick casts the clicked column index straight to
        /// this enum, so its integer values must follow the column order used by QueryItemText:
        /// name, friendly name, OS type, OS version, distribution, state.
        /// </summary>
        private VirtualMachineColumn sortMachineCriteria;

        /// <summary>
        /// Virtual machine list.
        /// </summary>
        private List<VirtualMachine> listVirtualMachine = new List<VirtualMachine>();

        /// <summary>
        /// Sorting order for Name column.
        /// </summary>
        private bool sortAscending = true;

        /// <summary>
        /// User interface software object.
        /// </summary>
        private SoftwareInfo software;

        #endregion

        #region Properties

        /// <summary>
        /// Database resource.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// User interface software object.
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                software = value;
                // Every assignment refreshes the display at once; assigning null routes to ClearUI
                // through the null check in UpdateUI.
                UpdateUI();
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public VirtualMachineAppSingle()
        {
            // Builds the designer controls and wires the list view and SizeChanged handlers, so
            // those events can fire only after this call.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears information on user interface. 
        /// </summary>
        void ClearUI()
        {
            // Resets only the icon and the two header labels; the version, publisher and appended
            // detail rows and the virtual machine list keep whatever the last update put there.
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
        }

        /// <summary>
        /// Gets the field value when the string is empty.
        /// If the string is empty display the field as N/A.
        /// </summary>
        /// <param name="strValue">String passed in.</param>
        string GetFieldValue(string strValue)
        {
            // Null and empty both map to the localized N/A text, for example "" gives IDS_NA while
            // "1.0" is returned unchanged.
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            return strValue;
        }

        /// <summary>
        /// Updates information on user interface.
        /// </summary>
        void UpdateUI()
        {
            // No software selected: blank the header instead of querying.
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The branding string fills the first placeholder of the query template and the
                // processed display name the second.
                string brandingSqlName = BrandingLsapi.LoadBrandingString(28);

                string qrySoftwareData = string.Format(InternalStrings.QRY_GetVirtualMachineSoftwareSingleData, brandingSqlName
                                                    , UtilMethods.Deque(software.SoftwareDisplayName));

                // Version and publisher filters are appended only when present, so an empty value
                // widens the match instead of requiring an empty column; a version of "2.1" adds "
                // and [Software].[Version]='2.1' ".
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    qrySoftwareData = qrySoftwareData + string.Format(" and [Software].[Version]='{0}' ", 
                                                                UtilMethods.Deque(software.SoftwareVersion));
                }                
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    qrySoftwareData = qrySoftwareData + string.Format(" and [Software].[VendorName]='{0}' ", 
                                                            UtilMethods.Deque(software.SoftwarePublisher));
                }

                // Only Tables[0] is read below, and only its first row drives the labels and extra
                // detail rows.
                DataSet dsSoftware = DBConnection.GetDataSet(qrySoftwareData);

                // Taken from the software object rather than the query, so the name shows even
                // when no row matches.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                if(dsSoftware.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["VendorName"].ToString());

                    // The 3 equals the number of rows the designer places in
                    // tableLayoutPanelDetails (version, publisher, authorized); this runs before
                    // any AddTableRow call below, so it acts on the table before this update
                    // appends its own rows.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // DBNull becomes -1. "Up to date" shows Yes only when both flags are 1 and No
                    // when either is 2; any other mix adds no row, e.g. engine 1 and update 0
                    // gives nothing, engine 2 and update 1 gives No.
                    int nIsEngineLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsEngineLatest"];
                    int nIsUpdateLatest = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"];
                    if (nIsUpdateLatest == 1 && nIsEngineLatest == 1)
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    else if (nIsUpdateLatest == 2 || nIsEngineLatest == 2)
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);


                    // DBNull.ToString() is empty, so a null install folder is skipped the same way
                    // as an empty one.
                    if (!string.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    // DBNull maps to -1 and zero or negative values add no row; a positive value
                    // that no case matches still adds a row, with empty text.
                    int nLicenseType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["LicenseType"];
                    if (nLicenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (nLicenseType)
                        {
                            case (int)eLicenceType.Unknown:
                                strLicenseType = Resources.IDS_NA;
                                break;
                            case (int)eLicenceType.Trial:
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case (int)eLicenceType.MonthlySubscription:
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case (int)eLicenceType.Annual:
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case (int)eLicenceType.Perpetual:
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case (int)eLicenceType.Floating:
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    // Only a null value suppresses the row; 0 shows No, 1 shows Yes, and any other
                    // number shows N/A.
                    int nIsExpired = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsExpired"];
                    if (nIsExpired != -1)
                    {
                        string strExpired = Resources.IDS_NA;
                        switch (nIsExpired)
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

                    // ToOADate counts days from the OLE Automation base date, so a null value or
                    // one at most one day past that base adds no row; otherwise the date is shown
                    // through DateTime.ToString in the current culture.
                    if (!Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        if (((DateTime)dsSoftware.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, dsSoftware.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }

                    // Null adds no row; 0 shows Unknown, 1 and 2 show their hypervisor resource
                    // texts, and any other value shows N/A.
                    int nHypervisorType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["HypervisorType"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["HypervisorType"];
                    if (nHypervisorType != -1)
                    {
                        string strVMType = Resources.IDS_NA;
                        switch (nHypervisorType)
                        {
                            case -1:
                                strVMType = Resources.IDS_NA;
                                break;
                            case 0:
                                strVMType = Resources.IDS_Unknown;
                                break;
                            case 1:
                                strVMType = Resources.IDS_HypervisorType_1;
                                break;
                            case 2:
                                strVMType = Resources.IDS_HypervisorType_2;
                                break;
                        }

                        UtilMethods.AddTableRow(Resources.IDS_HypervisorTypeField, strVMType, tableLayoutPanelDetails);
                    }
                    
                    // The virtual machines are looked up by the VirtualMachineSoftwareID of the
                    // same first row that filled the labels.
                    DataSet dsVM = DBConnection.GetDataSet(string.Format(@"SELECT * FROM [VirtualMachine] WHERE [VirtualMachineSoftwareID]={0}", dsSoftware.Tables[0].Rows[0]["VirtualMachineSoftwareID"].ToString()));
                    lvDetectedThreads.Items.Clear();

                    // Field<int> throws on DBNull, so a null CurrentState or OSType aborts the
                    // whole update into the catch below; listVirtualMachine, the list size, and
                    // the category label and icon then keep their previous values.
                    listVirtualMachine = dsVM.Tables[0].AsEnumerable().Select(dr => new VirtualMachine()
                    {
                        Name = dr.Field<string>("Name"),
                        CurrentState = dr.Field<int>("CurrentState"),
                        OSDistribution = dr.Field<string>("OSDistribution"),
                        OSType = dr.Field<int>("OSType"),
                        OSVersion = dr.Field<string>("OSVersion"),
                        UserFriendlyName = dr.Field<string>("UserFriendlyName"),
                    }).ToList();

                    // The size is set only after the list is replaced, so the view never asks for
                    // an index beyond the new list; an empty result hides the view, which also
                    // changes the minimum height computed on resize.
                    lvDetectedThreads.VirtualListSize = listVirtualMachine.Count;
                    lvDetectedThreads.Visible = lvDetectedThreads.VirtualListSize > 0;
                }
                else
                {
                    // No matching software row: show N/A, drop any previous virtual machines and
                    // hide the list.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                    listVirtualMachine = new List<VirtualMachine>();
                    lvDetectedThreads.VirtualListSize = 0;
                    lvDetectedThreads.Visible = false;
                }
                // Category label and icon are set in both branches, after all queries have
                // succeeded.
                lblParentCatName.Text = Resources.IDS_CategoryVirtualMachine;
                pictureBoxDetail.Image = Resources.VirtualMachine_32x32;
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
        }

        /// <summary>
        /// Size changed event.
        /// </summary>
        private void BackupAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // Minimum height follows the lowest visible block: with the list at Top 120 and Height
            // 200 it becomes 330, including a 10 pixel margin; with the list hidden it ends at the
            // bottom of the details table. Width stays fixed at 100.
            if (lvDetectedThreads.Visible)
            {
                MinimumSize = new Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height + 10);
            }
            else
            {
                MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
            }
        }

        /// <summary>
        /// Gets Virtual Machine type.
        /// </summary>
        /// <param name="nType">Type value.</param>
        /// <returns>Type text.</returns>
        private string GetVirtualMachineType(int nType)
        {
            // Values matching no case return an empty string rather than N/A.
            string strType = "";
            switch (nType)
            {
                case (int)eVirtualMachineType.NA:
                    strType = Resources.IDS_NA;
                    break;
                case (int)eVirtualMachineType.Unknown:
                    strType = Resources.IDS_Unknown;
                    break;
                case (int)eVirtualMachineType.Linux:
                    strType = Resources.IDS_OSLinux;
                    break;
                case (int)eVirtualMachineType.MacOS:
                    strType = Resources.IDS_OSMacOS;
                    break;
                case (int)eVirtualMachineType.Windows:
                    strType = Resources.IDS_OSWindows;
                    break;
            }
            return strType;
        }

        /// <summary>
        /// Gets curremt state text.
        /// </summary>
        /// <param name="nState">State value.</param>
        /// <returns>State text.</returns>
        private string GetCurrentState(int nState)
        {
            // As with the type lookup, an unmatched state gives an empty string.
            string strState = "";
            switch (nState)
            {
                case (int)eCurrentState.NA:
                    strState = Resources.IDS_NA;
                    break;
                case (int)eCurrentState.Unknown:
                    strState = Resources.IDS_Unknown;
                    break;
                case (int)eCurrentState.Running:
                    strState = Resources.IDS_Running;
                    break;
                case (int)eCurrentState.Suspended:
                    strState = Resources.IDS_Suspended;
                    break;
                case (int)eCurrentState.Stopped:
                    strState = Resources.IDS_Stopped;
                    break;
            }
            return strState;
        }

        /// <summary>
        /// Create the information of a new entry item.
        /// </summary>
        private void lvDetectedThreads_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                // Guards against an index beyond the cached list; a bad index is logged and no
                // item is produced.
                if (e.ItemIndex < listVirtualMachine.Count)
                {
                    // Sub-items follow the same order as the QueryItemText cases 0 to 5, with type
                    // and state converted to display text.
                    ListViewItem listItem = new ListViewItem();
                    listItem.Text = listVirtualMachine[e.ItemIndex].Name;
                    listItem.ToolTipText = listItem.Text;
                    listItem.ImageIndex = -1;

                    listItem.SubItems.Add(listVirtualMachine[e.ItemIndex].UserFriendlyName);
                    listItem.SubItems.Add(GetVirtualMachineType(listVirtualMachine[e.ItemIndex].OSType));
                    listItem.SubItems.Add(listVirtualMachine[e.ItemIndex].OSVersion);
                    listItem.SubItems.Add(listVirtualMachine[e.ItemIndex].OSDistribution);
                    listItem.SubItems.Add(GetCurrentState(listVirtualMachine[e.ItemIndex].CurrentState));
                }
                else
                {
                    LANDETROLog.LogError("Invalid item index: {0}. Cache has only {1} entries", e.ItemIndex, listVirtualMachine.Count);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
        }

        /// <summary>
        /// Create the information of a new entry subitem.
        /// </summary>
        private void lvDetectedThreads_QueryItemText(int item, int subItem, out string text)
        {
            // Defaults to empty so an unmatched subItem, or an out-of-range index whose exception
            // is caught and logged, leaves a blank cell.
            text = "";
            try
            {
                switch (subItem)
                {
                    case 0:
                        text = listVirtualMachine[item].Name;
                        break;
                    case 1:
                        text = listVirtualMachine[item].UserFriendlyName;
                        break;
                    case 2:
                        text = GetVirtualMachineType(listVirtualMachine[item].OSType);
                        break;
                    case 3:
                        text = listVirtualMachine[item].OSVersion;
                        break;
                    case 4:
                        text = listVirtualMachine[item].OSDistribution;
                        break;
                    case 5:
                        text = GetCurrentState(listVirtualMachine[item].CurrentState);
                        break;
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
        }

        /// <summary>
        /// Create the information of a new entry subitem.
        /// </summary>
        private void lvDetectedThreads_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            // -1 means no image for every cell, although the list view has a small image list
            // attached.
            imageIndex = -1;
        }
        #endregion

        #region Compare Case
        /// <summary>
        /// Returns 0 for an unmatched criterion or after a caught exception, so such items count as
        /// equal. OS type and state are compared by their display texts, not their numbers, so the
        /// order follows the localized words. Descending order swaps the arguments instead of
        /// negating the result. string.Compare is culture-sensitive and places null before any
        /// string.
        /// </summary>
        private int CompareEntries(VirtualMachine item1, VirtualMachine item2)
        {
            try
            {
                switch (sortMachineCriteria)
                {
                    case VirtualMachineColumn.Name:
                        return sortAscending ? string.Compare(item1.Name, item2.Name) : string.Compare(item2.Name, item1.Name);
                    case VirtualMachineColumn.UserFriendlyName:
                        return sortAscending ? string.Compare(item1.UserFriendlyName, item2.UserFriendlyName) : string.Compare(item2.UserFriendlyName, item1.UserFriendlyName);
                    case VirtualMachineColumn.OSType:
                        string strType1 = GetVirtualMachineType(item1.OSType);
                        string strType2 = GetVirtualMachineType(item2.OSType);
                        return sortAscending ? string.Compare(strType1, strType2) : string.Compare(strType2, strType1);
                    case VirtualMachineColumn.OSVersion:
                        return sortAscending ? string.Compare(item1.OSVersion, item2.OSVersion) : string.Compare(item2.OSVersion, item1.OSVersion);
                    case VirtualMachineColumn.OSDistribution:
                        return sortAscending ? string.Compare(item1.OSDistribution, item2.OSDistribution) : string.Compare(item2.OSDistribution, item1.OSDistribution);
                    case VirtualMachineColumn.CurrentState:
                        string strState1 = GetCurrentState(item1.CurrentState);
                        string strState2 = GetCurrentState(item2.CurrentState);
                        return sortAscending ? string.Compare(strState1, strState2) : string.Compare(strState2, strState1);
                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
            return 0;
        }

        /// <summary>
        /// Sort algorithm for data columns.
        /// </summary>
        private void lvDetectedThreads_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the current column flips the direction; any other column restarts
                // ascending, so clicking column 2 twice gives ascending, then descending.
                if ((int)sortMachineCriteria == e.Column)
                    sortAscending = !sortAscending;
                else
                    sortAscending = true;

                sortMachineCriteria = (VirtualMachineColumn)e.Column;

                // Only the clicked header keeps an arrow, up for ascending and down for
                // descending.
                CommonUtils.ListViewUtils.ClearHeaderImages(lvDetectedThreads);
                CommonUtils.ListViewUtils.SetHeaderImage(lvDetectedThreads.Columns[e.Column], sortAscending ? Images.UpArrow : Images.DownArrow);

                // List.Sort is not stable, so entries that compare equal may swap places between
                // sorts.
                listVirtualMachine.Sort(CompareEntries);
                // Invalidate followed by Update repaints at once, making the virtual view query
                // rows again from the sorted list.
                lvDetectedThreads.Invalidate();
                lvDetectedThreads.Update();
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }
        }
        #endregion
    }
}
