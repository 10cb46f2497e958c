/*
 * Shows one install's scan results as per-category counts in a clickable tile list on a dashboard
 * panel, and opens the matching analysis view when a tile is clicked. RefreshData starts a reused
 * BackgroundWorker, and its _bw_DoWork handler queries the database. Each row with a positive
 * Count becomes a ScanReportItem in _ScanReportItemsList. The worker then uses Invoke to fill and
 * show the list on the UI thread, or shows the no-data label instead. Each tile's text, icon and
 * click target come from the item's integer category. _installID and _ScanReportItemsList are
 * written on one thread and read on the other, so their order of use matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using NorveRio;
using Utils;
using ManagedCoreOP.Utils;

using AnalyzeCatPatches.Utils;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatVulns.Utils;
using AnalyzeCatSystemInformation.Utils;
using AnalyzeCatHardware.Utils;

namespace StatisticsUI.DashboardPanels
{
    public partial class ComputerResStatPanel : CalvaTro.UI.DashboardPanel
    {
        #region Constants

        private const int CONST_DETAILITE_LEFT = 5;
        private const int CONST_DETAILITE_VALUE_WIDTH = 120;

        #endregion
        #region Types

        /// <summary>
        /// Used with Control.Invoke so that PopulateUiControls, ShowDataPanel and ShowNoDataPanel
        /// run on the UI thread rather than on the worker thread.
        /// </summary>
        public delegate void PopulateUIDelegate();
        public delegate void ShowPanelDelegate();

        #endregion
        #region Internal member variables

        /// <summary>
        /// Built by _bw_DoWork on the worker thread and read by PopulateUiControls on the UI
        /// thread. It is only replaced when the query returns rows, so after an empty result it
        /// still holds the previous items, but they are not shown.
        /// </summary>
        private List<ScanReportItem> _ScanReportItemsList = null;
        /// <summary>
        /// Set by RefreshData before the worker starts and passed to the query in _bw_DoWork as the
        /// install to report on.
        /// </summary>
        private string _installID;
        /// <summary>
        /// True when the query returned at least one row. Together with a non-empty list, it
        /// decides between the data panel and the no-data label.
        /// </summary>
        bool _bRes;

        /// <summary>
        /// Created on the first RefreshData call that gets past the empty-database check, then kept
        /// and reused. Its DoWork handler is attached only once, at creation.
        /// </summary>
        private BackgroundWorker _bw;

        #endregion

        #region Constructors

        /// <summary>
        /// The hosting page. Its Framework supplies both the database connection for the query and
        /// the SendRequest channel that lvResults_Click uses to move to other views.
        /// </summary>
        private CalvaTro.UI.EmptyPageControl _epcParent;
        public ComputerResStatPanel(CalvaTro.UI.EmptyPageControl parent)
            : base()
        {
            // Must run first, because the lines below use lblNoComputers, which it creates.
            InitializeComponent();
            _epcParent = parent;
            this.Title = global::StatisticsUI.Properties.Resources.IDS_ResultsStatistics;

            lblNoComputers.Text = global::StatisticsUI.Properties.Resources.IDS_NoData;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Entry point for reloading the panel. If isDbEmpty is true, it shows the no-data label
        /// right away and starts no worker, and installID is not stored. Otherwise it stores
        /// installID, tries to stop any earlier run, and starts the worker. Exceptions, such as
        /// starting a worker that is still busy, are logged here and not rethrown.
        /// </summary>
        public void RefreshData(bool isDbEmpty, string installID)
        {
            GFILog.LogInfo(">>");
            try
            {
                if (isDbEmpty)
                {
                    ShowNoDataPanel();
                    return;
                }

                // Stored before RunWorkerAsync so the worker reads the new install ID and not the
                // one from the last call.
                _installID = installID;

                GFILog.LogInfo("waitting for old thread to finish its job");
                // When a worker already exists and Utils.CancelBW returns false, the refresh ends
                // here and no new run starts. The panel keeps what it last showed.
                if (_bw != null && !Utils.CancelBW(ref _bw))
                {
                    return;
                }
                
                GFILog.LogInfo("Initializing thread");

                // Only the first run builds the worker. Later runs reuse the same instance, so the
                // DoWork handler is never attached twice.
                if (_bw == null)
                {
                    _bw = new BackgroundWorker();
                    _bw.WorkerSupportsCancellation = true;
                    _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
                }

                // Returns at once. The query and the UI update happen in _bw_DoWork.
                this._bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception appeared while refreshing the Audit Status Panel : " + ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs on the worker thread. It loads the per-category result rows for _installID and
        /// builds _ScanReportItemsList, then hands off to the UI thread. It checks for cancellation
        /// after the query, after each row and before the UI update, and each check returns without
        /// touching the controls. Errors are logged and swallowed, so the panel then keeps its
        /// earlier state.
        /// </summary>
        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            GFILog.LogInfo(">>");
            try
            {
                //get data
                DataSet dsReport = DBUtils.GetDataSet("Single_CompResults",
                                            _epcParent.Framework.DBConnection,
                                            DBQueries.IDS_Single_Access_CompResults,
                                            DBQueries.IDS_Single_SQL_CompResults,
                                            _installID, "");

                // A cancelled run stops before building the list, so a newer run's data is not
                // overwritten by this one.
                if (_bw.CancellationPending)
                {
                    GFILog.LogWarning("Cancelled");
                    return;
                }

                // Reset on every run, so a run that finds no rows does not reuse an earlier run's
                // true value.
                _bRes = false;
                if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                {
                    _bRes = true;
                    // A fresh list per run. PopulateUiControls only ever sees this run's items.
                    _ScanReportItemsList = new List<ScanReportItem>(0);
                    ScanReportItem srItem;
                    foreach (DataRow counterRow in dsReport.Tables[0].Rows)
                    {
                        int count = Converter.ToInt(counterRow.Field<object>("Count"), 0);
                        // Categories with a count of zero or below get no tile. For example, rows
                        // with counts 3, 0 and 7 yield two items.
                        if (count > 0)
                        {
                            srItem = new ScanReportItem();

                            srItem.ItemCategory = Converter.ToInt(counterRow.Field<object>("Category"), 0);
                            srItem.ItemCount = count;
                            srItem.ItemSpecialCount = Converter.ToInt(counterRow.Field<object>("CountSpecial"), 0);

                            _ScanReportItemsList.Add(srItem);
                        }

                        // Checked once per row, so a cancel during a long result set stops the
                        // loop partway through.
                        if (_bw.CancellationPending)
                        {
                            GFILog.LogWarning("Cancelled");
                            return;
                        }
                    }
                }
                else
                {
                    GFILog.LogWarning("Failed to read data from database");
                }

                if (_bw.CancellationPending)
                {
                    GFILog.LogWarning("Cancelled");
                    return;
                }

                // Rows can all have non-positive counts, which leaves the list empty. That case
                // falls through to the no-data label, the same as getting no rows at all.
                if (_bRes && _ScanReportItemsList.Count > 0)
                {
                    // Control.Invoke waits for each call to finish. The list is filled before
                    // ShowDataPanel makes it visible, and the worker does not move on until both
                    // are done.
                    this.Invoke(new PopulateUIDelegate(PopulateUiControls));
                    this.Invoke(new ShowPanelDelegate(ShowDataPanel));
                }
                else
                {
                    this.Invoke(new ShowPanelDelegate(ShowNoDataPanel));
                }
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Rebuilds lvResults from _ScanReportItemsList on the UI thread. Each tile is labelled
        /// "category: value", carries the icon chosen by GetImageIndex, and keeps its
        /// ScanReportItem in Tag for lvResults_Click.
        /// </summary>
        public void PopulateUiControls()
        {
            GFILog.LogInfo(">>");
            try
            {
                lvResults.Items.Clear();
                if (_ScanReportItemsList != null)
                {
                    // Tiles are 300 pixels wide, so 310 leaves room for one column and 620 for
                    // two. With 7 items the width is 310; with 8 it is 620.
                    if (_ScanReportItemsList.Count < 8)
                    {
                        lvResults.Width = 310;
                    }
                    else
                    {
                        lvResults.Width = 620;
                    }
                }

                for (int i = 0; i < _ScanReportItemsList.Count; i++)
                {
                    // A category with no case in GetCategoryName and GetFormattedValue gets empty
                    // strings from both, so its tile reads only ": ".
                    ListViewItem lvi = new ListViewItem(string.Format("{0}: {1}", GetCategoryName(_ScanReportItemsList[i]),
                                        GetFormattedValue(_ScanReportItemsList[i])),
                                            GetImageIndex(_ScanReportItemsList[i]));
                    // Tag is the only link from a tile back to its item. lvResults_Click casts it
                    // back to ScanReportItem.
                    lvi.Tag = _ScanReportItemsList[i];
                    lvResults.Items.Add(lvi);
                }
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Shows the no-data label and hides the results table. lblNoComputers and tlpMiddle share
        /// pnlClient, so BringToFront makes sure the label is drawn on top.
        /// </summary>
        private void ShowNoDataPanel()
        {
            try
            {
                lblNoComputers.Visible = true;
                lblNoComputers.BringToFront();
                tlpMiddle.Visible = false;
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        /// <summary>
        /// Opposite of ShowNoDataPanel. It is called only after PopulateUiControls has filled the
        /// list.
        /// </summary>
        private void ShowDataPanel()
        {
            try
            {
                tlpMiddle.Visible = true;
                lblNoComputers.Visible = false;
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        /// <summary>
        /// The category number is used directly as the image index, clamped to the last image in
        /// imageList1. With the 13 images set up in the designer, category 3 uses image 3 and
        /// category 15 falls back to image 12.
        /// </summary>
        private int GetImageIndex(ScanReportItem item)
        {
            return item.ItemCategory > (imageList1.Images.Count - 1) ? (imageList1.Images.Count - 1) : item.ItemCategory;
        }
        /// <summary>
        /// Maps a category number to its localized display name. An unknown category returns an
        /// empty string.
        /// </summary>
        private string GetCategoryName(ScanReportItem item)
        {
            string sRes = "";
            try
            {
                switch (item.ItemCategory)
                {
                    //critical
                    case ScanReportItem.ReportItemCategories.MISSING_SEC_UPDATES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_MissingUpdates;
                        break;
                    //vuln
                    case ScanReportItem.ReportItemCategories.OTHER_VULNERABILITIES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_OtherVulns;
                        break;
                    //potential vuln
                    case ScanReportItem.ReportItemCategories.POTENTIAL_VULNERABILITIES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_PotentialVulns;
                        break;
                    //installed apps
                    case ScanReportItem.ReportItemCategories.INSTALLED_APPLICATIONS:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_InstalledApps;
                        break;
                    //ports
                    case ScanReportItem.ReportItemCategories.OPEN_PORTS:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_OpenPorts;
                        break;
                    //shares
                    case ScanReportItem.ReportItemCategories.SHARES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_Shares;
                        break;
                    //usb
                    case ScanReportItem.ReportItemCategories.USB_DEVICES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_USBDevices;
                        break;
                    //network
                    case ScanReportItem.ReportItemCategories.NETWORK_DEVICES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_NetDevices;
                        break;
                    //services
                    case ScanReportItem.ReportItemCategories.SERVICES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_Services;
                        break;
                    //processes
                    case ScanReportItem.ReportItemCategories.PROCESSES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_Processes;
                        break;
                    //users
                    case ScanReportItem.ReportItemCategories.LOGGED_ON_USERS:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_LoggedUsers;
                        break;
                    //service packs
                    case ScanReportItem.ReportItemCategories.INSTALLED_SERVICE_PACKS:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_InstalledSPs;
                        break;
                    //installed patches
                    case ScanReportItem.ReportItemCategories.INSTALLED_PATCHES:
                        sRes = global::StatisticsUI.Properties.Resources.IDS_SRI_Cat_InstalledPatches;
                        break;
                }
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
            return sRes;
        }

        /// <summary>
        /// Builds the value part of a tile's text. Some categories format both ItemCount and
        /// ItemSpecialCount with a resource format string. For example, category 0 with counts 5
        /// and 2 passes 5 and 2 to IDS_SRI_Val_CriticalHighFormat. The rest show ItemCount alone,
        /// and an unknown category gives an empty string.
        /// </summary>
        private string GetFormattedValue(ScanReportItem item)
        {
            string sRes = "";
            switch (item.ItemCategory)
            {
                //critical
                case ScanReportItem.ReportItemCategories.MISSING_SEC_UPDATES:
                    sRes = string.Format(global::StatisticsUI.Properties.Resources.IDS_SRI_Val_CriticalHighFormat,
                                    item.ItemCount, item.ItemSpecialCount);
                    break;
                //vuln
                case ScanReportItem.ReportItemCategories.OTHER_VULNERABILITIES:
                    sRes = string.Format(global::StatisticsUI.Properties.Resources.IDS_SRI_Val_CriticalHighFormat,
                                    item.ItemCount, item.ItemSpecialCount);
                    break;
                //potential vuln
                case ScanReportItem.ReportItemCategories.POTENTIAL_VULNERABILITIES:
                    sRes = item.ItemCount.ToString();
                    break;
                //installed apps
                case ScanReportItem.ReportItemCategories.INSTALLED_APPLICATIONS:
                    sRes = string.Format(global::StatisticsUI.Properties.Resources.IDS_SRI_Val_UnauthorizedFormat,
                                    item.ItemCount, item.ItemSpecialCount);
                    break;
                //ports
                case ScanReportItem.ReportItemCategories.OPEN_PORTS:
                    sRes = item.ItemCount.ToString();
                    break;
                //shares
                case ScanReportItem.ReportItemCategories.SHARES:
                    sRes = item.ItemCount.ToString();
                    break;
                //usb
                case ScanReportItem.ReportItemCategories.USB_DEVICES:
                    sRes = string.Format(global::StatisticsUI.Properties.Resources.IDS_SRI_Val_BlacklistedFormat,
                                    item.ItemCount, item.ItemSpecialCount);
                    break;
                //network
                case ScanReportItem.ReportItemCategories.NETWORK_DEVICES:
                    sRes = string.Format(global::StatisticsUI.Properties.Resources.IDS_SRI_Val_BlacklistedFormat,
                                    item.ItemCount, item.ItemSpecialCount);
                    break;
                //services
                case ScanReportItem.ReportItemCategories.SERVICES:
                    sRes = item.ItemCount.ToString();
                    break;
                //processes
                case ScanReportItem.ReportItemCategories.PROCESSES:
                    sRes = item.ItemCount.ToString();
                    break;
                //users
                case ScanReportItem.ReportItemCategories.LOGGED_ON_USERS:
                    sRes = item.ItemCount.ToString();
                    break;
                //service packs
                case ScanReportItem.ReportItemCategories.INSTALLED_SERVICE_PACKS:
                    sRes = item.ItemCount.ToString();
                    break;
                //installed patches
                case ScanReportItem.ReportItemCategories.INSTALLED_PATCHES:
                    sRes = item.ItemCount.ToString();
                    break;
            }
            return sRes;
        }

        /// <summary>
        /// Drops whatever is selected when the pointer rests over an item. The list has
        /// HoverSelection on, and lvResults_Click only acts when exactly one item is selected.
        /// </summary>
        private void lvResults_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            lvResults.SelectedItems.Clear();
        }

        /// <summary>
        /// Same as lvResults_ItemMouseHover, but for hovering over the list as a whole.
        /// </summary>
        private void lvResults_MouseHover(object sender, EventArgs e)
        {
            lvResults.SelectedItems.Clear();
        }

        /// <summary>
        /// Sends the hosting framework a request to open the analysis view that matches the clicked
        /// tile's category. Each request passes this page's ID, the target module's path, a command
        /// name, true, and an argument array, or null for some commands. Exceptions are logged and
        /// swallowed.
        /// </summary>
        private void lvResults_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so this only skips clicks that leave nothing selected, such
                // as a click on empty space.
                if (lvResults.SelectedItems.Count != 1)
                    return;

                // Every item comes from PopulateUiControls, which always sets Tag to a
                // ScanReportItem.
                ScanReportItem srItem = (ScanReportItem)lvResults.SelectedItems[0].Tag;

                switch (srItem.ItemCategory)
                {
                    //missing updates
                    case ScanReportItem.ReportItemCategories.MISSING_SEC_UPDATES:
                        GFILog.LogInfo("Focusing Analyze > Patches");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysPatches.Path,
                            "SelectEntry", true,
                            new object[] { PatchCategoryType.MissingPatches, "" });
                        break;
                    //other vulns
                    case ScanReportItem.ReportItemCategories.OTHER_VULNERABILITIES:
                        GFILog.LogInfo("Focusing Analyze > Vulnerabilities");
                        // This request sends no category argument, unlike most others, and uses a
                        // different command name.
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Vulns.Path,
                            "SelectHighestVulnType", true, null);
                        break;
                    //potential
                    case ScanReportItem.ReportItemCategories.POTENTIAL_VULNERABILITIES:
                        GFILog.LogInfo("Focusing Analyze > Vulnerabilities > Potential Vulnerabilities");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Vulns.Path,
                            "SelectEntry", true,
                            new object[] { VulnCategoryType.POTENTIAL_VULNERABILITIES, "" });
                        break;
                    //installed apps
                    case ScanReportItem.ReportItemCategories.INSTALLED_APPLICATIONS:
                        GFILog.LogInfo("Focusing Analyze > Software > Installed Apps");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Software.Path,
                            "SelectEntry", true,
                            new object[] { SoftwareType.AllApplications, "" });
                        break;
                    //ports
                    case ScanReportItem.ReportItemCategories.OPEN_PORTS:
                        GFILog.LogInfo("Focusing Analyze > Ports");
                        // The ports module receives a plain "Show" request with no arguments.
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Ports.Path,
                            "Show", true, null);
                        break;
                    //shares
                    case ScanReportItem.ReportItemCategories.SHARES:
                        GFILog.LogInfo("Focusing Analyze > System Information > Shares");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysInfo.Path,
                            "SelectEntry", true,
                            new object[] { SystemInformationType.Shares, "" });
                        break;
                    //usb
                    case ScanReportItem.ReportItemCategories.USB_DEVICES:
                        GFILog.LogInfo("Focusing Analyze > Hardware > USB Devices");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Hardware.Path,
                            "SelectEntry", true,
                            new object[] { HardwareCategoryType.USBDevices, "" });
                        break;
                    //network
                    case ScanReportItem.ReportItemCategories.NETWORK_DEVICES:
                        GFILog.LogInfo("Focusing Analyze > Hardware > USB Devices");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_Hardware.Path,
                            "SelectEntry", true,
                            new object[] { HardwareCategoryType.NetworkDevices, "" });
                        break;
                    //services
                    case ScanReportItem.ReportItemCategories.SERVICES:
                        GFILog.LogInfo("Focusing Analyze > System Information > Services");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysInfo.Path,
                            "SelectEntry", true,
                            new object[] { SystemInformationType.Services, "" });
                        break;
                    //processes
                    case ScanReportItem.ReportItemCategories.PROCESSES:
                        GFILog.LogInfo("Focusing Analyze > System Information > Processes");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysInfo.Path,
                            "SelectEntry", true,
                            new object[] { SystemInformationType.Processes, "" });
                        break;
                    //users
                    case ScanReportItem.ReportItemCategories.LOGGED_ON_USERS:
                        GFILog.LogInfo("Focusing Analyze > System Information > LoggedOnUsers");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysInfo.Path,
                            "SelectEntry", true,
                            new object[] { SystemInformationType.LogOnUsers, "" });
                        break;
                    //service packs
                    case ScanReportItem.ReportItemCategories.INSTALLED_SERVICE_PACKS:
                        GFILog.LogInfo("Focusing Analyze > Patches > Installed Service Packs");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysPatches.Path,
                            "SelectEntry", true,
                            new object[] { PatchCategoryType.InstalledServicePacks, "" });
                        break;
                    //installed patches
                    case ScanReportItem.ReportItemCategories.INSTALLED_PATCHES:
                        GFILog.LogInfo("Focusing Analyze > Patches > Installed Patches");
                        this._epcParent.Framework.SendRequest(this._epcParent.ID, Mod_Analyze_SysPatches.Path,
                            "SelectEntry", true,
                            new object[] { PatchCategoryType.InstalledPatches, "" });
                        break;
                }

            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        /// <summary>
        /// When the list takes focus, focus is passed straight on to pnlClient, so the list itself
        /// does not keep keyboard focus.
        /// </summary>
        private void lvResults_Enter(object sender, EventArgs e)
        {
            try
            {
                pnlClient.Focus();
            }
            catch (Exception Ex)
            {
                GFILog.LogError("Exception caught: {0}", Ex.Message);
            }
        }

        #region member classes

        /// <summary>
        /// Counts of one result category shown in the list
        /// </summary>
        class ScanReportItem
        {
            /// <summary>
            /// Category numbers as read from the Category column. Every switch in this class and
            /// GetImageIndex use these values, and they run from 0 to 12, matching the 13 images in
            /// imageList1.
            /// </summary>
            public static class ReportItemCategories
            {
                public const int MISSING_SEC_UPDATES = 0;
                public const int OTHER_VULNERABILITIES = 1;
                public const int POTENTIAL_VULNERABILITIES = 2;
                public const int INSTALLED_APPLICATIONS = 3;
                public const int OPEN_PORTS = 4;
                public const int SHARES = 5;
                public const int USB_DEVICES = 6;
                public const int NETWORK_DEVICES = 7;
                public const int SERVICES = 8;
                public const int PROCESSES = 9;
                public const int LOGGED_ON_USERS = 10;
                public const int INSTALLED_SERVICE_PACKS = 11;
                public const int INSTALLED_PATCHES = 12;
            }

            /// <summary>
            /// All three values default to 0. _bw_DoWork overwrites each one when it builds an
            /// item.
            /// </summary>
            private int _ItemCategory  = 0;
            private int _ItemCount = 0;
            private int _ItemSpecialCount = 0;

            public int ItemCategory
            {
                set { _ItemCategory = value; }
                get { return _ItemCategory; }
            }

            /// <summary>
            /// Always above zero for items in the list, because _bw_DoWork skips rows whose Count
            /// is not positive.
            /// </summary>
            public int ItemCount
            {
                set { _ItemCount = value; }
                get { return _ItemCount; }
            }

            /// <summary>
            /// Read from the CountSpecial column. It is shown only by the categories whose
            /// GetFormattedValue case uses a two-value format string.
            /// </summary>
            public int ItemSpecialCount
            {
                set { _ItemSpecialCount = value; }
                get { return _ItemSpecialCount; }
            }

        }

        #endregion

        #endregion
    }
}
