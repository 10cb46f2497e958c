/*
 * Shows the details of one antivirus application and the threats it recently detected. Assigning
 * Software calls UpdateUI, which queries by display name (plus version and publisher when
 * present), fills the header and detail rows from the first matching row, and then loads that
 * row's detected threats into listAntivirusThreads. The virtual list view reads its cells from
 * that list by index. Column clicks sort the list in place with CompareEntries and repaint.
 * MinimumSize follows the bottom edge of whichever of the threat list or the details table is
 * visible, and exceptions are logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;
using Microsoft.Win32;
using NorveRio;
using CommonUtils;
using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// User control showing one antivirus product. Callers set DBConnection first and then
    /// Software; every database read and UI refresh flows from the Software setter.
    /// </summary>
    internal class AntivirusAppSingle : UserControl
    {
        /// <summary>
        /// Must be assigned before Software is set. Otherwise UpdateUI dereferences null inside its
        /// try block, and the error is only logged.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }
        /// <summary>
        /// Starts at ThreatColumn's zero value. ColumnClick compares it with the clicked column
        /// index and casts that index back, so the enum values have to line up with the list view's
        /// column order.
        /// </summary>
        ThreatColumn sortThreatCriteria;
        /// <summary>
        /// Backing store for the virtual list view: the virtual item index equals the list index.
        /// UpdateUI replaces the whole list on each load, and sorting reorders it in place.
        /// </summary>
        List<AntivirusThreadInfo> listAntivirusThreads = new List<AntivirusThreadInfo>();
        bool sortAscending = true;
        SoftwareInfo software;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Label lblVersionField;
        private System.Windows.Forms.Label lblPublisherField;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblPublisherValue;
        private System.Windows.Forms.Label lblAuthorizedField;
        private System.Windows.Forms.Label lblAuthorizedValue;
        private CommonUtils.VirtualListView lvDetectedThreads;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageListComps;

        public AntivirusAppSingle()
        {
            InitializeComponent();
            
        }

        #region Helper functions

        /// <summary>
        /// Resets only the icon and the two header labels. The version, publisher and detail rows,
        /// and the threat list, keep whatever the last load put there.
        /// </summary>
        void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps null or empty text to the localized N/A string and passes anything else through.
        /// For example, "" gives N/A and "5.1" gives "5.1". Because DBNull.ToString() returns "",
        /// database nulls also show as N/A.
        /// </summary>
        string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
                return Resources.IDS_NA;
            else
                return strValue;
        }
        #endregion

        #region public property

        /// <summary>
        /// Each assignment, including a repeat of the same object, runs a full reload from the
        /// database. Null clears the header instead.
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

        /// <summary>
        /// Rebuilds the whole view for the current software. It runs the main query, fills the
        /// fixed labels, appends optional rows for fields that have real values, then loads the
        /// threat list and sets the minimum size. The category label and icon are set last, so an
        /// exception anywhere earlier leaves them unset.
        /// </summary>
        void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The query text is formatted with a branding string loaded by id and the display
                // name. Every user-derived value is passed through UtilMethods.Deque before it is
                // placed inside quotes.
                string product = LsapiDotnet.BrandingLsapi.LoadBrandingString(28); string strQry = string.Format(Properties.InternalStrings.QRY_GetAntivirusSoftwareSingleData,
                    product,
                    UtilMethods.Deque(software.SoftwareDisplayName));

                // The version and publisher filters are appended only when those values are
                // non-empty. A blank version therefore matches rows of any version.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                    strQry += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));

                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                    strQry += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));

                // Only the first table is read, and only row 0 of it, so when several rows match,
                // the first one returned supplies every field below.
                DataSet ds = DBConnection.GetDataSet(strQry);

                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lblVersionValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(ds.Tables[0].Rows[0]["VendorName"].ToString());

                    // Called before any AddTableRow, with 3, the number of rows
                    // InitializeComponent places in this table (version, publisher, authorized).
                    // Rows appended by a previous load are removed here, so repeated loads do not
                    // stack.
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // DBNull becomes the sentinel -1. The cast assumes the column holds a boxed
                    // int.
                    int iEngineUpToDate = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 :(int)ds.Tables[0].Rows[0]["IsEngineLatest"];
                    int iDefinitionUpToDate = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 :(int)ds.Tables[0].Rows[0]["IsUpdateLatest"];
                    // "Yes" requires both flags to equal 1. "No" is shown if either equals 2. Any
                    // other mix adds no row: engine 1 with a null definition flag (-1) matches
                    // neither branch.
                    if (iDefinitionUpToDate == 1 && iEngineUpToDate == 1)
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    else if (iDefinitionUpToDate == 2 || iEngineUpToDate == 2)
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);

                    // A null InstallDir converts to "" through ToString and is skipped, so the row
                    // appears only with a real path.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["InstallDir"].ToString()))
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, ds.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);

                    int iLicenseType = Convert.IsDBNull(ds.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)ds.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row. Codes 1 to 5 map to the license names. A
                    // positive code outside that range still adds the row, with an empty value.
                    if (iLicenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (iLicenseType)
                        {
                            case -1:
                                strLicenseType = Resources.IDS_NA;
                                break;
                            case 1:
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case 2:
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case 3:
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case 4:
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case 5:
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    int iIsExpired = Convert.IsDBNull(ds.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)ds.Tables[0].Rows[0]["IsExpired"];
                    // A null IsExpired adds no row. Otherwise 0 shows No, 1 shows Yes, and any
                    // other value falls back to N/A.
                    if (iIsExpired != -1)
                    {
                        string strisExpired = Resources.IDS_NA;
                        switch (iIsExpired)
                        {
                            case -1:
                                strisExpired = Resources.IDS_NA;
                                break;
                            case 0:
                                strisExpired = Resources.IDS_NO;
                                break;
                            case 1:
                                strisExpired = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strisExpired, tableLayoutPanelDetails);
                    }

                    // Dates whose OLE Automation value is 1.0 or less are treated as unset.
                    // DateTime.MinValue, for example, converts to 0 and is skipped. The same test
                    // guards the definition timestamp and last-scan rows below.
                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        if (((DateTime)ds.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1.0)
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, ds.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                    }

                    // This row and the next three string rows are added only when the column
                    // converts to non-empty text. Nulls and empty strings are both skipped.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["EngineVersion"].ToString()))
                        UtilMethods.AddTableRow(Resources.IDS_EngineVersionField, ds.Tables[0].Rows[0]["EngineVersion"].ToString(), tableLayoutPanelDetails);

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DefinitionFilesVersion"].ToString()))
                        UtilMethods.AddTableRow(Resources.IDS_DatabaseVersionField, ds.Tables[0].Rows[0]["DefinitionFilesVersion"].ToString(), tableLayoutPanelDetails);
                    
                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"]))
                    {
                        if(((DateTime)ds.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"]).ToOADate() > 1.0)
                            UtilMethods.AddTableRow(Resources.IDS_DatabaseTimeField, ds.Tables[0].Rows[0]["DefinitionFilesFileTimestamp"].ToString(), tableLayoutPanelDetails);
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DefinitionFilesSignatures"].ToString()))
                        UtilMethods.AddTableRow(Resources.IDS_SignaturesCountField, ds.Tables[0].Rows[0]["DefinitionFilesSignatures"].ToString(), tableLayoutPanelDetails);
                    
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DefinitionFilesDirectories"].ToString()))
                        UtilMethods.AddTableRow(Resources.IDS_DefinitionFilesDirectoriesField, ds.Tables[0].Rows[0]["DefinitionFilesDirectories"].ToString(), tableLayoutPanelDetails);

                    // Field<int?> turns DBNull into null, which becomes -1 and adds no row.
                    // Otherwise 0 shows Disabled, 1 shows Enabled, and other non-negative values
                    // show N/A.
                    int? iIsRealTimeProtectionEnabled = ds.Tables[0].Rows[0].Field<int?>("IsRealTimeProtectionEnabled");
                    int iIsRealTimeProtectionEnabled2 = iIsRealTimeProtectionEnabled.HasValue ? iIsRealTimeProtectionEnabled.GetValueOrDefault() : -1;
                    if (iIsRealTimeProtectionEnabled2 > -1)
                    {
                        string strIsRealTimeProtectionEnabled = Resources.IDS_NA;
                        switch (iIsRealTimeProtectionEnabled2)
                        {
                            case 0:
                                strIsRealTimeProtectionEnabled = Resources.IDS_Disabled;
                                break;
                            case 1:
                                strIsRealTimeProtectionEnabled = Resources.IDS_Enabled;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_RealTimeProtectionField, strIsRealTimeProtectionEnabled, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["LastFullSystemScanTime"]))
                    {
                        if(((DateTime)ds.Tables[0].Rows[0]["LastFullSystemScanTime"]).ToOADate() > 1.0)
                            UtilMethods.AddTableRow(Resources.IDS_LastScanField, ds.Tables[0].Rows[0]["LastFullSystemScanTime"].ToString(), tableLayoutPanelDetails);
                    }


                    // Threats are tied to the matched row through its AntivirusSoftwareID, so they
                    // always belong to the same row 0 that supplied the details above.
                    DataSet dsThreats = DBConnection.GetDataSet(
                        string.Format("SELECT * FROM [AntivirusRecentlyDetectedThreat] WHERE [ANTIVIRUSSOFTWAREID]={0}",
                        ds.Tables[0].Rows[0]["AntivirusSoftwareID"].ToString()));

                    lvDetectedThreads.Items.Clear();
                    // ActionTaken and ThreatType are read as non-nullable ints. A null TimeFound
                    // becomes DateTime.MinValue, which sorts first in ascending time order.
                    listAntivirusThreads = (from dr in dsThreats.Tables[0].AsEnumerable()
                    select new AntivirusThreadInfo
                    {
                        ActionTaken = dr.Field<int>("ActionTaken"),
                        ThreatName = dr.Field<string>("ThreatName"),
                        ThreatLocation = dr.Field<string>("ThreatLocation"),
                        ThreatType = dr.Field<int>("ThreatType"),
                        TimeFound = dr.Field<DateTime?>("TimeFound") ?? DateTime.MinValue
                    }).ToList();

                    // The size is set only after listAntivirusThreads holds the new data, so the
                    // indexes the view asks for stay within the list.
                    lvDetectedThreads.VirtualListSize = listAntivirusThreads.Count;
                    // The list is hidden when there are no threats. The minimum height then ends
                    // 10 pixels below whichever element is now the bottom one, and the minimum
                    // width stays 100.
                    lvDetectedThreads.Visible = (lvDetectedThreads.VirtualListSize > 0);
                    if (lvDetectedThreads.Visible == true)
                    {
                        this.MinimumSize = new Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height+10);
                    }
                    else
                    {
                        this.MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height + 10);
                    }
                }
                else
                {
                    // No matching row: the fixed values show N/A, the appended detail rows are
                    // dropped, and the threat list is emptied and hidden, so data from the
                    // previous software cannot linger.
                    lblVersionValue.Text = Resources.IDS_NA;
                    lblPublisherValue.Text = Resources.IDS_NA;
                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                    listAntivirusThreads = new List<AntivirusThreadInfo>();
                    lvDetectedThreads.VirtualListSize = 0;
                    lvDetectedThreads.Visible = false;
                }
                
                lblParentCatName.Text = Resources.IDS_CategoryAntivirus;
                pictureBoxDetail.Image = Resources.SecurityApplications32x32;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Repeats the minimum-size rule from UpdateUI after every resize, because the anchored
        /// list or table can move or grow with the control.
        /// </summary>
        private void AntivirusAppSingle_SizeChanged(object sender, EventArgs e)
        {
            if (lvDetectedThreads.Visible == true)
            {
                this.MinimumSize = new Size(100, lvDetectedThreads.Top + lvDetectedThreads.Height + 10);
            }
            else
            {
                this.MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height + 10);
            }
        }


        private void lvDetectedThreads_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a row whose cells follow the column order: name, type, time found, action,
        /// location. Type and action are turned into display text by UtilMethods.
        /// </summary>
        private void lvDetectedThreads_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                // The view can ask for an index beyond the list, for example while the list is
                // being replaced. Such requests are logged with the list size instead of indexing
                // out of range.
                if (e.ItemIndex < listAntivirusThreads.Count)
                {
                    ListViewItem li = new ListViewItem();
                    li.Text = listAntivirusThreads[e.ItemIndex].ThreatName;
                    li.ToolTipText = li.Text;
                    li.ImageIndex = -1;

                    string threatType = UtilMethods.GetThreatType((AntivirusThreadType)listAntivirusThreads[e.ItemIndex].ThreatType);
                    li.SubItems.Add(threatType);
                    li.SubItems.Add(listAntivirusThreads[e.ItemIndex].TimeFound.ToString());
                    string threatAction = UtilMethods.GetThreatActionType(listAntivirusThreads[e.ItemIndex].ActionTaken);
                    li.SubItems.Add(threatAction);
                    li.SubItems.Add(listAntivirusThreads[e.ItemIndex].ThreatLocation);
                }
                else
                {
                    GFILog.LogError("Invalid item index: {0}. Cache has only {1} entries", e.ItemIndex, listAntivirusThreads.Count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Per-cell text callback from the VirtualListView, using the same column order as
        /// RetrieveVirtualItem. Text starts as "", so an unknown subItem, or an exception such as
        /// an out-of-range item, yields an empty cell.
        /// </summary>
        private void lvDetectedThreads_QueryItemText(int item, int subItem, out string text)
        {
            text = "";
            try
            {

                switch (subItem)
                {
                    case 0://Threat Name
                        text = listAntivirusThreads[item].ThreatName;
                        break;
                    case 1:
                        {
                            text = UtilMethods.GetThreatType((AntivirusThreadType)listAntivirusThreads[item].ThreatType);
                        }
                        break;
                    case 2:
                        {
                            text = listAntivirusThreads[item].TimeFound.ToString();
                        }
                        break;
                    case 3:
                        {
                            text = UtilMethods.GetThreatActionType(listAntivirusThreads[item].ActionTaken);
                        }
                        break;
                    case 4:
                        {//location
                            text = listAntivirusThreads[item].ThreatLocation;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Comparison delegate for List.Sort. Descending order is produced by swapping the
        /// arguments, not by negating the result. Type and action are compared by their display
        /// strings, not their numeric codes, so they sort alphabetically in the current culture.
        /// </summary>
        int CompareEntries(AntivirusThreadInfo threat1, AntivirusThreadInfo threat2)
        {
            try
            {
                // An unrecognized criterion, or an exception thrown by a lookup, falls through to
                // return 0, which treats the two entries as equal.
                switch (sortThreatCriteria)
                {
                    case ThreatColumn.ThreatName://ThreatName Column.
                        return sortAscending ? string.Compare(threat1.ThreatName, threat2.ThreatName) : string.Compare(threat2.ThreatName, threat1.ThreatName);
                    case ThreatColumn.ThreatType://ThreatType Column.
              
                        string threatType1 = UtilMethods.GetThreatType((AntivirusThreadType)threat1.ThreatType);
                        string threatType2 = UtilMethods.GetThreatType((AntivirusThreadType)threat2.ThreatType);
                        return sortAscending ? string.Compare(threatType1, threatType2) : string.Compare(threatType2, threatType1);
                  
                    case ThreatColumn.ThreatTime://ThreatTime Column.
                        return sortAscending ? DateTime.Compare(threat1.TimeFound, threat2.TimeFound) : DateTime.Compare(threat2.TimeFound, threat1.TimeFound);
                    case ThreatColumn.ThreatAction://ThreatAction Column.
                        {
                            string threatAction1 = UtilMethods.GetThreatActionType(threat1.ActionTaken);
                            string threatAction2 = UtilMethods.GetThreatActionType(threat2.ActionTaken);
                            return sortAscending ? string.Compare(threatAction1, threatAction2) : string.Compare(threatAction2, threatAction1);
                        }
                    case ThreatColumn.ThreatLocation://ThreatLocation Column.
                        return sortAscending ? string.Compare(threat1.ThreatLocation, threat2.ThreatLocation) : string.Compare(threat2.ThreatLocation, threat1.ThreatLocation);

                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Clicking the current sort column flips the direction, and clicking a different column
        /// starts ascending. For example, clicking column 2 twice gives ascending and then
        /// descending, while clicking column 3 next resets to ascending.
        /// </summary>
        private void lvDetectedThreads_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                if ((int)sortThreatCriteria == e.Column)
                {
                    sortAscending = !sortAscending;
                }
                else
                {
                    sortAscending = true;
                }
                sortThreatCriteria = (ThreatColumn)e.Column;

                ListViewUtils.ClearHeaderImages(lvDetectedThreads);
                // Image indexes refer to imageListComps: 2 is the up arrow used for ascending, and
                // 1 is the down arrow used for descending. Other headers are cleared first, so
                // only one arrow shows.
                ListViewUtils.SetHeaderImage(lvDetectedThreads.Columns[e.Column], sortAscending ? 2 : 1);
                // List.Sort is not stable, so entries that compare equal may swap places between
                // sorts.
                this.listAntivirusThreads.Sort(CompareEntries);
                // Virtual items are fetched from listAntivirusThreads on demand, so invalidating
                // and updating immediately repaints the rows in their new order.
                lvDetectedThreads.Invalidate();
                lvDetectedThreads.Update();
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Threat rows carry no icon, so every cell reports image index -1.
        /// </summary>
        private void lvDetectedThreads_QueryItemImage(int item, int subItem, out int imageIndex)
        {
            imageIndex = -1;
        }




#endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the component container, which owns imageListComps. Child controls are released
        /// by the base UserControl disposal.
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
        /// Builds the layout. The five column headers must stay in the order used by QueryItemText,
        /// RetrieveVirtualItem and the ThreatColumn cast. imageListComps entries 1 and 2 must
        /// remain the down and up arrows that ColumnClick selects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntivirusAppSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.lblAuthorizedField = new System.Windows.Forms.Label();
            this.lblAuthorizedValue = new System.Windows.Forms.Label();
            this.lvDetectedThreads = new CommonUtils.VirtualListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lvDetectedThreads, 1, 11);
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
            // lvDetectedThreads
            // 
            resources.ApplyResources(this.lvDetectedThreads, "lvDetectedThreads");
            this.lvDetectedThreads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.tableLayoutPanel1.SetColumnSpan(this.lvDetectedThreads, 5);
            this.lvDetectedThreads.FullRowSelect = true;
            this.lvDetectedThreads.Name = "lvDetectedThreads";
            this.lvDetectedThreads.SmallImageList = this.imageListComps;
            this.lvDetectedThreads.UseCompatibleStateImageBehavior = false;
            this.lvDetectedThreads.View = System.Windows.Forms.View.Details;
            this.lvDetectedThreads.VirtualMode = true;
            this.lvDetectedThreads.QueryItemImage += new CommonUtils.QueryItemImageHandler(this.lvDetectedThreads_QueryItemImage);
            this.lvDetectedThreads.QueryItemText += new CommonUtils.QueryItemTextHandler(this.lvDetectedThreads_QueryItemText);
            this.lvDetectedThreads.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetectedThreads_ColumnClick);
            this.lvDetectedThreads.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvDetectedThreads_RetrieveVirtualItem);
            this.lvDetectedThreads.SelectedIndexChanged += new System.EventHandler(this.lvDetectedThreads_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
            this.imageListComps.Images.SetKeyName(1, "downArrow.ico");
            this.imageListComps.Images.SetKeyName(2, "upArrow.ico");
            // 
            // AntivirusAppSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AntivirusAppSingle";
            this.SizeChanged += new System.EventHandler(this.AntivirusAppSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
