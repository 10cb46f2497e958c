/*
 * Builds a three-pane hardware inventory page: categories on the left, the devices of the chosen
 * category on the right, and details of the chosen device at the bottom, all read from the
 * analysis database for the computers currently selected in the tree. A reload starts nine
 * background workers that each run one count query and add any non-zero result to a shared, locked
 * list. All nine report to one completion handler, which acts only after the last has finished and
 * then adds the categories in a fixed order. Picking a category starts a separate worker that
 * loads that category's devices into one of the per-category lists and hands the list to the list
 * panel when it completes. The SelectionChanged flag makes completions from a superseded reload
 * skip their UI updates, and message-pumping waits keep a reload from restarting workers that are
 * still running.
 */
namespace AnalyzeCatHardware
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Security.Principal;

    using FrameworkLib;
    using FrameworkLib.Communication;
    using CalvaTro;
    using CalvaTro.UI;
    using AnalyzeCatHardware.Panels;
    using AnalyzeCatHardware.Utils;
    using AnalyzeCatHardware.Properties;
    using System.Threading;
    using LsapiDotnet;
    using NorveRio;

    [Page()]
    public partial class Hardware : EmptyPageControl
    {
        /// <summary>
        /// Device-type codes read from the DeviceType column of network rows. GetNetworkTypeString
        /// and GetNetworkImageIndex turn them into a label and an image index, and 5, 6 or any
        /// other value ends up as unknown in both.
        /// </summary>
        const int WNET_PHYSICAL = 1;
        const int WNET_VIRTUAL = 2;
        const int WNET_SOFTWARE_ENUMERATED = 3;
        const int WNET_WIRELESS = 4;
        const int WNET_UNKNOWN = 5;
        const int WNET_OTHER = 6;

        /// <summary>
        /// Set when a category's device list finishes loading, and cleared by cachingTTLTimer on
        /// its first tick, 2000 ms later by the designer interval.
        /// </summary>
        bool isCacheRecent = false;
        List<int> oldSelection = new List<int>();
        CompListColumn sortCriteria;

        /// <summary>
        /// One list per category, filled on the workerLoadHardwareList thread by
        /// LoadHardwareListFromDB and handed to hardwareList when that worker completes. Each load
        /// empties all of them first, and memory rows go into listOtherTypes.
        /// </summary>
        private List<HardwareDeviceInfo> listNetworkDevices = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listUSBDevices = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listProcessors = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listStorageDevices = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listDisplayAdapters = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listMotherboards = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listOtherDevices = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listLocalDrives = new List<HardwareDeviceInfo>();
        private List<HardwareDeviceInfo> listOtherTypes = new List<HardwareDeviceInfo>();

        /// <summary>
        /// The three child panels are created here, placed into panelsLayout by InitializePanels,
        /// and wired to this page by SetEventHandlers.
        /// </summary>
        HardwareTypes hardwareTypes = new HardwareTypes();
        HardwareList hardwareList = new HardwareList();
        Panels.Details details = new Panels.Details();

        List<CompEntry> compCache = new List<CompEntry>();
        bool sortAscending = true;
        /// <summary>
        /// True while a tree-selection reload is in progress. Completion handlers of workers from
        /// the earlier round check it and leave the panels alone, and ReloadFromDB clears it only
        /// after every worker has stopped.
        /// </summary>
        bool SelectionChanged = false;
        /// <summary>
        /// Stamped at the start of each reload. MinValue means no reload has happened yet, so
        /// OnSelect reloads as soon as the tree has recorded any change.
        /// </summary>
        DateTime lastRefreshTimestamp = DateTime.MinValue;

        /// <summary>
        /// Category counts collected at the same time by the nine count workers. Access goes
        /// through locker, and FillTypes empties the list before each round so counts from two
        /// rounds never mix.
        /// </summary>
        List<AddTypeClass> listTypes = new List<AddTypeClass>();
        public override DateTime LastRefreshTimestamp { get { return lastRefreshTimestamp; } }

        /// <summary>
        /// Serializes AddTypeClassMember, which is called from the count workers while they run on
        /// thread-pool threads.
        /// </summary>
        object locker = new object();
        /// <summary>
        /// Written by workerLoadHardwareList_DoWork on its worker thread and read by the completion
        /// handler on the UI thread to pick which list to hand over.
        /// </summary>
        HardwareCategoryType currentHardwareType = HardwareCategoryType.NA;

        public Hardware()
        {
            // Logging is set up before the panels are built, so errors caught in InitializePanels
            // can be logged.
            GFILog.InitializeLogging("InfoCat_Hardware", "analyze");
            // InitializeComponent must run first because it creates panelsLayout, the container
            // InitializePanels adds the child panels to. Event handlers are attached last, once
            // all panels exist.
            InitializeComponent();
            InitializePanels();
            SetEventHandlers();
        }

        public override void OnLoad()
        {
            // After the base load, the details panel gets the framework's database connection.
            // OnSelect assigns it again each time the page is selected.
            base.OnLoad();

            // Initialize basic DB structure
            details.DBConnection = Framework.DBConnection;
        }

        // Reloading data from DB
        void ReloadFromDB()
        {
            try
            {
                // Stamped before anything else, so OnSelect compares later tree changes against
                // the start of this reload.
                lastRefreshTimestamp = DateTime.Now;
                // Both panels are emptied, disabled and shown as busy. Only the completion
                // handlers enable them again, once new data has arrived.
                hardwareTypes.ClearTypes();
                hardwareTypes.ListViewEnabled = false;
                hardwareTypes.ProgressVisible = true;
                hardwareList.ClearList();
                hardwareList.ClearGroupFilterSort();
                hardwareList.ListViewEnabled = false;
                // The layout is shown again even if the last round ended on the no-data panel.
                // CheckForNoData decides afresh when the new counts are in.
                panelNoData.Visible = false;
                panelsLayout.Visible = true;

                // Workers from an earlier round may still be running, and RunWorkerAsync on a busy
                // worker throws, so this loop waits for all ten. Application.DoEvents keeps the UI
                // thread pumping messages so their completion events can run and IsBusy can clear.
                // When SelectionChanged is set, those late completions skip their UI updates.
                while (workerHardwareCategory1.IsBusy ||
                    workerHardwareCategory2.IsBusy ||
                    workerHardwareCategory3.IsBusy ||
                    workerHardwareCategory4.IsBusy ||
                    workerHardwareCategory5.IsBusy ||
                    workerHardwareCategory6.IsBusy ||
                    workerHardwareCategory7.IsBusy ||
                    workerHardwareCategory8.IsBusy ||
                    workerHardwareCategory9.IsBusy ||
                    workerLoadHardwareList.IsBusy)
                {
                    Thread.Sleep(5);
                    Application.DoEvents();
                }

                // The flag is cleared only after the wait, so the completions of the new round,
                // started by FillTypes, do update the panels.
                SelectionChanged = false;
                
                FillTypes();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the panels keep whatever state the steps above
                // had already set.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Handling module focus
        public override void OnSelect()
        {
            // A reload runs only when the computers tree changed after the last reload started.
            // Coming back to the page with no tree change keeps the data already shown.
            GFILog.LogInfo("Module selected. Reloading...");
            // The connection is refreshed on every selection, even when no reload follows.
            details.DBConnection = Framework.DBConnection;
            GFILog.LogInfo("Framework.ComputersTree.LastTreeSelectionChange: " + Framework.ComputersTree.LastTreeSelectionChange.ToString());
            GFILog.LogInfo("lastRefreshTimestamp: " + lastRefreshTimestamp.ToString());
            if (Framework.ComputersTree.LastTreeSelectionChange > lastRefreshTimestamp)
            {
                ReloadFromDB();
            }
            GFILog.LogInfo("Reloaded.");

        }

        // Reload data when the Managed device changes
        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            // The flag is raised before reloading so that completions of workers still running for
            // the old selection discard their results. ReloadFromDB clears it once all of those
            // workers have finished.
            GFILog.LogInfo(">>");

            try
            {
                GFILog.LogInfo("Selection changed: {0} computers selected", e.ComputersCount);

                SelectionChanged = true;
                ReloadFromDB();

            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        // Display context help
        public override bool OnContextHelp()
        {
            // Returning true reports the help request as handled.
            ManagedCoreOP.HelpLauncher.Launch(this, "Dashboard_Hardware");
            return true;
        }

        // Request handler
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            try
            {
                // Only the SelectEntry method with a HardwareCategoryType as its first argument
                // does anything. Any other request, and any failure, is just logged, and null is
                // returned in every case.
                GFILog.LogInfo("Request received from {0} with method {1}", senderId, method);

                // Select specific entry in the list
                if (method == "SelectEntry" && list.Length > 0 && list[0] is HardwareCategoryType)
                {
                    // The category becomes the preferred one and EnsureSelection selects it. The
                    // preferred device is reset to ID 0 and an empty name, so an earlier
                    // preference does not carry over.
                    HardwareCategoryType type = (HardwareCategoryType)list[0];

                    hardwareTypes.PreferredHardware_Type = type;
                    hardwareTypes.EnsureSelection();
                    hardwareList.PreferredHardware_HardwareID = 0;
                    hardwareList.PreferredHardware_HardwareName = "";
                    // With three or more arguments, list[1] is the device name (null if it is not
                    // a string) and list[2] is converted to an int ID. For example, (Processors,
                    // "Model A", 12) prefers device 12 named Model A. Grouping, filter and sort
                    // are cleared first, so the entry cannot be hidden, and then
                    // EnsureSelectionPreferred selects it.
                    if (list.Length > 2)
                    {
                        hardwareList.ClearGroupFilterSort();
                        hardwareList.PreferredHardware_HardwareName = list[1] as string;
                        hardwareList.PreferredHardware_HardwareID = Convert.ToInt32(list[2]);
                        hardwareList.EnsureSelectionPreferred();
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return null;
        }
        
        // Set event handlers up
        private void SetEventHandlers()
        {
            // Picking a category drives the device list load, picking a device drives the details
            // panel, and the details panel's size events drive the bottom pane of panelsLayout.
            hardwareTypes.OnSelectionChanged += new HardwareTypeChangedEventHandler(hardwareTypes_OnSelectionChanged);
            hardwareList.OnSelectionChanged += new SelectHardwareChangedEventHandler(hardwareList_OnSelectionChanged);

            details.MinimumHeightChanged += new EventHandler(details_MinimumHeightChanged);
            details.HeightChanged += new EventHandler(details_HeightChanged);
            details.CompListVisibleChanged += new EventHandler(details_CompListVisibleChanged);
        }

        void details_CompListVisibleChanged(object sender, EventArgs e)
        {
            // The bottom pane may extend only while the details panel shows its computer list.
            panelsLayout.BottomContentExtendable = details.CompListVisible;
        }

        void details_HeightChanged(object sender, EventArgs e)
        {
            // Passes the details panel's required height on to the layout's bottom pane.
            panelsLayout.BottomContentHeight = details.HeightRequired;
        }

        void details_MinimumHeightChanged(object sender, EventArgs e)
        {
            // Passes the details panel's minimum required height on as the bottom pane's minimum.
            panelsLayout.BottomContentMinimumHeight = details.MinimumHeightRequired;
        }

        // Handle the event that tells us that a selection in the list of hardware has changed
        void hardwareList_OnSelectionChanged(object sender, SelectHardwareChangedEventArgs e)
        {
            // The selected item may be null, and FillDetailsForHardware shows that as no data.
            FillDetailsForHardware(e.SelectedItem);
        }

        // Handle the event which tells us that the hardware type selection in the list has changed
        void hardwareTypes_OnSelectionChanged(object sender, HardwareTypeChangedEventArgs e)
        {
            // A new category pick made while the previous list is still loading waits here,
            // pumping messages, because RunWorkerAsync on a busy worker throws. The earlier load's
            // completion runs during this wait and fills the list before it is cleared below.
            while (workerLoadHardwareList.IsBusy)
            {
                Thread.Sleep(5);
                Application.DoEvents();
            }

            // Grouping, filter and sort are reset, and the list is emptied and disabled until
            // workerLoadHardwareList_RunWorkerCompleted fills it again.
            if (hardwareList != null)
                hardwareList.ClearGroupFilterSort();
            hardwareList.ClearList();
            hardwareList.ListViewEnabled = false;
            hardwareList.ProgressVisible = true;

            // The category is passed as the worker argument and read back in
            // workerLoadHardwareList_DoWork.
            workerLoadHardwareList.RunWorkerAsync(e.SelectedType);
        }
        
        // Loading hardware types from the DB
        private void FillTypes()
        {
            try
            {
                // The installation path from branding is used in the selection-count query and is
                // also the argument passed to every count worker.
                string DBPath = BrandingLsapi.LoadBrandingString(BrandingItems.AnalysisDB_ConnectionPath);

                hardwareTypes.ClearTypes();

                //If only one Computer selected, change to SingleSelection
                int SelectedCount;
                
                // Counts the rows in CURRENTSELECTION flagged as selected for this installation.
                // Single quotes in the path are doubled so the value stays one SQL string literal.
                // The empty DataSet created first is replaced by the query result.
                DataSet compCoutSet = new DataSet();
                compCoutSet = Framework.DBConnection.GetDataSet(string.Format("SELECT Count(*) FROM [CURRENTSELECTION] WHERE [CURRENTSELECTION].[ISSELECTED]=1 AND [CURRENTSELECTION].[INSTALLATIONID]='{0}'", DBPath == null ? null : DBPath.Replace("'", "''")));
                SelectedCount = Convert.ToInt32(compCoutSet.Tables[0].Rows[0][0].ToString());

                // More than one selected computer switches both panels, and the count and list
                // queries, to their multi-computer variants; zero or one uses the single-selection
                // ones. For example, a count of 3 sets MultiCompSelection to true and a count of 1
                // sets it to false. This must happen before the workers start, because workers 2,
                // 3 and 4 read the flag to choose their query.
                if (SelectedCount > 1)
                {
                    details.MultiCompSelection = true;
                    hardwareList.MultiCompSelection = true;
                }
                else
                {
                    details.MultiCompSelection = false;
                    hardwareList.MultiCompSelection = false;
                }
                // Earlier counts are dropped before the workers start, since each worker adds to
                // listTypes. All nine run at once with the same path, and every one of them
                // completes into workerHardwareCategory1_RunWorkerCompleted.
                listTypes.Clear();
                workerHardwareCategory1.RunWorkerAsync(DBPath);
                workerHardwareCategory2.RunWorkerAsync(DBPath);
                workerHardwareCategory3.RunWorkerAsync(DBPath);
                workerHardwareCategory4.RunWorkerAsync(DBPath);
                workerHardwareCategory5.RunWorkerAsync(DBPath);
                workerHardwareCategory6.RunWorkerAsync(DBPath);
                workerHardwareCategory7.RunWorkerAsync(DBPath);
                workerHardwareCategory8.RunWorkerAsync(DBPath);
                workerHardwareCategory9.RunWorkerAsync(DBPath);                

            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps a network DeviceType code to its localized label. Codes 1 to 4 each have their own
        /// label, and 5 (WNET_UNKNOWN), 6 (WNET_OTHER) and any other code share the unknown label.
        /// </summary>
        private string GetNetworkTypeString(int nType)
        {
            int nWNetType = nType;

            switch(nWNetType)
            {
                case WNET_PHYSICAL:
                    return Resources.IDS_NetworkPhysicalDevice;
                case WNET_VIRTUAL:
                    return Resources.IDS_NetworkVirtualDevice;
                case WNET_SOFTWARE_ENUMERATED:
                    return Resources.IDS_NetworkSoftwareDevice;
                case WNET_WIRELESS:
                    return Resources.IDS_NetworkWirelessDevice;
                case WNET_UNKNOWN:
                    return Resources.IDS_NetworkUnknowDevice;
                default :
                    return Resources.IDS_NetworkUnknowDevice;
            }
        }

        //
        // Load the list of hardware for the selected type
        //
        private void LoadHardwareListFromDB(HardwareCategoryType type)
        {
            try
            {
                // Runs on the workerLoadHardwareList thread. Every per-category list is emptied
                // first, so a category with no case below, or a failed query, leaves its list
                // empty.
                listNetworkDevices.Clear();
                listUSBDevices.Clear();
                listProcessors.Clear();
                listDisplayAdapters.Clear();
                listStorageDevices.Clear();
                listMotherboards.Clear();
                listOtherDevices.Clear();
                listOtherTypes.Clear();
                listLocalDrives.Clear();

                // The installation path is formatted into the category's query. ItemIndex is
                // captured by each Select lambda and incremented once per row, and ToList runs the
                // projection right away, so three rows get 0, 1 and 2 in result order.
                string DBPath = BrandingLsapi.LoadBrandingString(BrandingItems.AnalysisDB_ConnectionPath);
                int ItemIndex = 0;
                                
                // Get the list of devices depending on the type
                switch (type)
                {
                    case HardwareCategoryType.NetworkDevices:
                        DataSet dsNetworkDevicesData;
                        // Each case chooses the multi-computer or the single-selection query from
                        // hardwareList.MultiCompSelection, which FillTypes set. It then maps every
                        // row to a HardwareDeviceInfo with a fixed image index for its category.
                        if (hardwareList.MultiCompSelection)
                        {
                            dsNetworkDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetNetworkDevicesData, DBPath));
                        }
                        else
                        {
                            dsNetworkDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetNetworkDevicesSingleSelectionData, DBPath));
                        }

                        // Network rows take their image and label from DeviceType. For example,
                        // DeviceType 4 gives image 13 and the wireless label.
                        listNetworkDevices = dsNetworkDevicesData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("CardName"),
                            HardwareType = HardwareCategoryType.NetworkDevices,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            ImageIndex = GetNetworkImageIndex(dr.Field<int>("DeviceType")),
                            NetworkDeviceTypeString = GetNetworkTypeString(dr.Field<int>("DeviceType")),
                            HardwareVendor = dr.Field<string>("Vendor"),
                            NetworkDeviceType = dr.Field<int>("DeviceType"),
                            DatabaseID =  dr.Field<int>("DatabaseID"),
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.USBDevices:
                        DataSet dsUSBDevicesData;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsUSBDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetUSBDevicesData, DBPath));
                        }
                        else
                        {
                            dsUSBDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetUSBDevicesSingleSelectionData, DBPath));
                        }

                        listUSBDevices = dsUSBDevicesData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Name"),
                            HardwareType = HardwareCategoryType.USBDevices,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            ImageIndex = 4,
                            HardwareVendor = dr.Field<string>("Manufacturer"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.Processors:
                        DataSet dsProcessorsData;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsProcessorsData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetProcessorsData, DBPath));
                        }
                        else
                        {
                            dsProcessorsData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetProcessorsSingleSelectionData, DBPath));
                        }
                        listProcessors = dsProcessorsData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Model"),
                            HardwareType = HardwareCategoryType.Processors,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            HardwareVendor = dr.Field<string>("Vendor"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 5,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.StorageDevices:
                        DataSet dsStorageDevicesData;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsStorageDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetStorageDevicesData, DBPath));
                        }
                        else
                        {
                            dsStorageDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetStorageDevicesSingleSelectionData, DBPath));
                        }
                        // Size is divided by 1024 to give MemorySizeGB, so a Size of 2048 gives
                        // 2.0, while the raw value goes into MemorySizeByte.
                        listStorageDevices = dsStorageDevicesData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Name"),
                            HardwareType = HardwareCategoryType.StorageDevices,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            MemorySizeGB = dr.Field<int>("Size") / 1024f,
                            MemorySizeByte = dr.Field<int>("Size"),
                            HardwareVendor = dr.Field<string>("Manufacturer"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 6,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.DisplayAdapters:
                        DataSet dsDisplayAdapterData ;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsDisplayAdapterData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDisplayAdaptersData, DBPath));
                        }
                        else
                        {
                            dsDisplayAdapterData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDisplayAdaptersSingleSelectionData, DBPath));
                        }
                        listDisplayAdapters = dsDisplayAdapterData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Name"),
                            HardwareType = HardwareCategoryType.DisplayAdapters,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            HardwareVendor = dr.Field<string>("Manufacturer"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 7,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.Motherboards:
                        DataSet dsMotherboardData ;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsMotherboardData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMotherboardsData, DBPath));
                        }
                        else
                        {
                            dsMotherboardData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMotherboardsSingleSelectionData, DBPath));
                        }
                        listMotherboards = dsMotherboardData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("BoardProductName"),
                            HardwareType = HardwareCategoryType.Motherboards,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            HardwareVendor = dr.Field<string>("BoardManufacturer"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 8,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.OtherDevices:
                        DataSet dsOtherDevicesData;
                        if (hardwareList.MultiCompSelection)
                        {
                            dsOtherDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetOtherDevicesData, DBPath));
                        }
                        else
                        {
                            dsOtherDevicesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetOtherDevicesSingleSelectionData, DBPath));
                        }

                        listOtherDevices = dsOtherDevicesData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Name"),
                            HardwareType = HardwareCategoryType.OtherDevices,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            ClassGUID = dr.Field<string>("ClassGUID"),
                            HardwareVendor = dr.Field<string>("Manufacturer"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 9,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.LocalDrives:
                        DataSet dsDrivesData;
                        // Local drives use one query, whatever the selection count.
                        dsDrivesData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDrivesData, DBPath));
                        listLocalDrives = dsDrivesData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<string>("Name"),
                            HardwareType = HardwareCategoryType.LocalDrives,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 10,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                    case HardwareCategoryType.Memory:
                        DataSet dsMemoryData;

                        if (hardwareList.MultiCompSelection)
                        {
                            dsMemoryData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMemoryData, DBPath));
                        }
                        else
                        {
                            dsMemoryData = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMemorySingleSelectionData, DBPath));
                        }
                        // Memory rows are stored in listOtherTypes. The display name is the
                        // PhysicalMemory number as text, so 4096 shows as "4096", with
                        // MemorySizeGB 4.0.
                        listOtherTypes = dsMemoryData.Tables[0].AsEnumerable().Select(dr => new HardwareDeviceInfo
                        {
                            HardwareDisplayName = dr.Field<int>("PhysicalMemory").ToString(),
                            HardwareType = HardwareCategoryType.Memory,
                            MemorySizeByte = dr.Field<int>("PhysicalMemory"),
                            MemorySizeGB = dr.Field<int>("PhysicalMemory") / 1024f,
                            NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                            DatabaseID = dr.Field<int>("DatabaseID"),
                            ImageIndex = 11,
                            ItemIndex = ItemIndex++
                        }).ToList();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a missing column or a null value read through Field<int>, are
                // logged, and the list for this category stays empty.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Given a valid hardware category type return a string, which is the type description
        // Type descriptions are localized strings
        private string GetTypeString(HardwareCategoryType type)
        {
            // Returns an empty string for any category without a case here, such as Memory or NA.
            string strTypeName = "";

            switch (type)
            {
                case HardwareCategoryType.NetworkDevices:
                    strTypeName = Resources.IDS_NetworkDevices;
                    break;
                case HardwareCategoryType.USBDevices:
                    strTypeName = Resources.IDS_USBDevices;
                    break;
                case HardwareCategoryType.Processors:
                    strTypeName = Resources.IDS_Processors;
                    break;
                case HardwareCategoryType.StorageDevices:
                    strTypeName = Resources.IDS_StorageDevices;
                    break;
                case HardwareCategoryType.DisplayAdapters:
                    strTypeName = Resources.IDS_DisplayAdapters;
                    break;
                case HardwareCategoryType.Motherboards:
                    strTypeName = Resources.IDS_Motherboards;
                    break;
                case HardwareCategoryType.OtherDevices:
                    strTypeName = Resources.IDS_OtherDevices;
                    break;
                case HardwareCategoryType.LocalDrives:
                    strTypeName = Resources.IDS_Drives;
                    break;
                case HardwareCategoryType.OtherTypes:
                    strTypeName = Resources.IDS_OtherTypes;
                    break;
            }

            return strTypeName;
        }

        // Fill list of hardware for the selected type
        private void FillHardwaresForType(HardwareCategoryType type)
        {
            try
            {
                // No need to load the HardwareCategoryType.NA
                if (type != HardwareCategoryType.NA)
                    LoadHardwareListFromDB(type);
                
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Fill panel for selected hardware
        private void FillDetailsForHardware(HardwareDeviceInfo hardware)
        {
            // A null selection puts the details panel into its no-data state and leaves its
            // previous SelectedHardware assigned.
            if (hardware == null)
            {
                details.NoDataAvailable = true;
                return;
            }

            // The two computer lists are hidden before the new hardware is assigned, so the
            // details open without them.
            details.NoDataAvailable = false;
            details.AffectedCompListVisible = false;
            details.UnaffectedCompListVisible = false;
            details.SelectedHardware = hardware;
        }

        /// <summary>
        /// Maps a network DeviceType code to an image index: 1, 2 and 3 map to themselves, 4 maps
        /// to 13, and 5, 6 or any other code maps to 12.
        /// </summary>
        private int GetNetworkImageIndex(int nType)
        {
            int nWNetType = nType;

            switch (nWNetType)
            {
                case WNET_PHYSICAL:
                    return 1;
                case WNET_VIRTUAL:
                    return 2;
                case WNET_SOFTWARE_ENUMERATED:
                    return 3;
                case WNET_WIRELESS:
                    return 13; //Wireless
                case WNET_UNKNOWN:
                    return 12;  //Unknown
                default:
                    return 12;
            }
        }

        // Initialize panels
        private void InitializePanels()
        {
            // Localized titles replace the "<Title>" placeholders set in the designer. Each child
            // panel is docked to fill its pane, and the details panel gets this page as its
            // TopParent.
            try
            {
                // Hardware types panel
                panelsLayout.LeftPanelTitle = Resources.IDS_HardwareTypes;

                // Hardware list panel
                panelsLayout.RightPanelTitle = Resources.IDS_HardwareList;

                // Details panel
                panelsLayout.BottomPanelTitle = Resources.IDS_Details;

                panelsLayout.LeftPanelContent.Add(hardwareTypes);
                hardwareTypes.Dock = DockStyle.Fill;


                panelsLayout.RightPanelContent.Add(hardwareList);
                hardwareList.Dock = DockStyle.Fill;

                panelsLayout.BottomPanelContent.Add(details);
                details.Dock = DockStyle.Fill;
                details.TopParent = this;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        void CheckForNoData()
        {
            try
            {
                // When the types panel holds no categories, the no-data panel replaces the
                // three-pane layout; otherwise the layout is shown and the no-data panel hidden.
                if (hardwareTypes.TypesCount == 0)
                {
                    panelsLayout.Visible = false;
                    panelNoData.Visible = true;
                }
                else
                {
                    panelsLayout.Visible = true;
                    panelNoData.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        
        // Handle timer tick; the current cache TTL is reached
        private void cachingTTLTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself on its first tick, so isCacheRecent stays false until the
            // next finished list load restarts the timer.
            cachingTTLTimer.Stop();
            isCacheRecent = false;
        }

        private void AddTypeClassMember(HardwareCategoryType TypeName, int Count)
        {
            // Called from the count workers' threads. The lock keeps their List.Add calls from
            // running at the same time. The order of the entries depends on which worker finishes
            // first, which is why AddTypeToList reads them back by category.
            lock (locker)
            {
                try
                {
                    AddTypeClass newType = new AddTypeClass();
                    newType.TypeName = TypeName;
                    newType.Count = Count;
                    listTypes.Add(newType);
                }
                catch (Exception ex)
                {
                    GFILog.LogError(ex.Message);
                }
            }
        }

        private void workerLoadHardwareList_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The category is stored for the completion handler
            // before its list is loaded.
            currentHardwareType = (HardwareCategoryType)e.Argument;
            FillHardwaresForType(currentHardwareType);
        }

        private void workerLoadHardwareList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Skipped while a tree-selection reload is pending, so a list for the old
                // selection is never shown. In that case the panels stay disabled until the new
                // round has finished.
                if (!SelectionChanged)
                {
                    // Marks the data as recent and restarts the 2000 ms timer. Calling Stop before
                    // Start resets the interval if the timer was already running.
                    isCacheRecent = true;
                    cachingTTLTimer.Stop();
                    cachingTTLTimer.Start();

                    CheckForNoData();
                    hardwareTypes.ListViewEnabled = true;
                    hardwareList.ListViewEnabled = true;
                    // The loaded list for the category is handed to the list panel. For a category
                    // with no case here, the list panel keeps its previous cache.
                    hardwareList.currentCategoryType = currentHardwareType;
                    switch (currentHardwareType)
                    {
                        case HardwareCategoryType.NetworkDevices:
                            hardwareList.HardwaresCache = listNetworkDevices;
                            break;
                        case HardwareCategoryType.USBDevices:
                            hardwareList.HardwaresCache = listUSBDevices;
                            break;
                        case HardwareCategoryType.Processors:
                            hardwareList.HardwaresCache = listProcessors;
                            break;
                        case HardwareCategoryType.StorageDevices:
                            hardwareList.HardwaresCache = listStorageDevices;
                            break;
                        case HardwareCategoryType.DisplayAdapters:
                            hardwareList.HardwaresCache = listDisplayAdapters;
                            break;
                        case HardwareCategoryType.Motherboards:
                            hardwareList.HardwaresCache = listMotherboards;
                            break;
                        case HardwareCategoryType.OtherDevices:
                            hardwareList.HardwaresCache = listOtherDevices;
                            break;
                        case HardwareCategoryType.LocalDrives:
                            hardwareList.HardwaresCache = listLocalDrives;
                            break;
                        case HardwareCategoryType.Memory:
                            hardwareList.HardwaresCache = listOtherTypes;
                            break;
                    }
                    // EnsureSelection selects an entry in the new list, the busy indicator is
                    // hidden, and focus goes back to the categories list.
                    hardwareList.EnsureSelection();
                    hardwareList.ProgressVisible = false;
                    hardwareTypes.ListSetFocus();
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts network devices for the installation path passed as the worker argument, using
        /// the same query whatever the selection count. The category is reported only when its
        /// count is above zero.
        /// </summary>
        private void workerHardwareCategory1_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                // A null argument makes ToString throw here. Like any query failure, it is logged
                // and the category is not added.
                string DBPath=e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount;
                dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetNetworkDevicesCount, DBPath));
                // The count is read from the first cell of the first row. An empty result table
                // throws and is logged the same way.
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.NetworkDevices, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }            
        }

        /// <summary>
        /// Counts USB devices, choosing the multi-computer or single-selection query from
        /// hardwareList.MultiCompSelection, which FillTypes sets before starting the workers.
        /// </summary>
        private void workerHardwareCategory2_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount=null;
                if (hardwareList.MultiCompSelection)
                {
                  dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetUSBDevicesCount, DBPath));
                }
                else
                {
                  dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetUSBDevicesSingleSelectionCount, DBPath));

                }
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.USBDevices, count);
                }
                
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

       

        /// <summary>
        /// Counts other devices, choosing the query in the same multi- or single-selection way as
        /// the USB worker.
        /// </summary>
        private void workerHardwareCategory3_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                if (hardwareList.MultiCompSelection)
                {
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetOtherDevicesCount, DBPath));
                }
                else
                {
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetOtherDevicesSingleSelectionCount, DBPath));

                }
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.OtherDevices, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts processors, choosing the query in the same multi- or single-selection way.
        /// </summary>
        private void workerHardwareCategory4_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                if (hardwareList.MultiCompSelection)
                {
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetProcessorsCount, DBPath));
                }
                else
                {
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetProcessorsSingleSelectionCount, DBPath));

                }
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.Processors, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts motherboards with one query, whatever the selection count.
        /// </summary>
        private void workerHardwareCategory5_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                //Motherboards
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMotherboardsCount, DBPath));
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.Motherboards, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts storage devices with one query, whatever the selection count.
        /// </summary>
        private void workerHardwareCategory6_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                //Storage
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetStorageDevicesCount, DBPath));
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.StorageDevices, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts display adapters with one query, whatever the selection count.
        /// </summary>
        private void workerHardwareCategory7_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                //Display Adapters
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDisplayAdaptersCount, DBPath));
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.DisplayAdapters, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts local drives with one query, matching the list load, which also has no
        /// single-selection variant for drives.
        /// </summary>
        private void workerHardwareCategory8_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                //Local Drives
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                    dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDrivesCount, DBPath));
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.LocalDrives, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts memory entries with one query, although the memory list load does choose between
        /// two queries.
        /// </summary>
        private void workerHardwareCategory9_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                //Memory
                string DBPath = e.Argument.ToString();
                int count = 0;
                DataSet dtTypeCount = null;
                dtTypeCount = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMemoryCount, DBPath));
                count = Convert.ToInt32(dtTypeCount.Tables[0].Rows[0][0].ToString());

                if (count > 0)
                {
                    AddTypeClassMember(HardwareCategoryType.Memory, count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the collected count for one category and adds it to the types panel. A category
        /// whose worker found zero rows or failed has no entry and is skipped.
        /// </summary>
        private void AddTypeToList(HardwareCategoryType softType)
        {
            AddTypeClass classType = listTypes.Find(delegate(AddTypeClass t){return t.TypeName == softType ; });
            if (classType != null)
            {
                hardwareTypes.AddType(classType.TypeName, classType.Count);
            }
        }

        /// <summary>
        /// The one completion handler for all nine count workers, run on the UI thread. A worker's
        /// IsBusy is cleared just before its own completion event is raised, so only the completion
        /// that runs last sees all nine idle and builds the panel; the earlier ones do nothing.
        /// </summary>
        private void workerHardwareCategory1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!workerHardwareCategory1.IsBusy &&
                    !workerHardwareCategory2.IsBusy &&
                    !workerHardwareCategory3.IsBusy &&
                    !workerHardwareCategory4.IsBusy &&
                    !workerHardwareCategory5.IsBusy && 
                    !workerHardwareCategory6.IsBusy &&
                    !workerHardwareCategory7.IsBusy &&
                    !workerHardwareCategory8.IsBusy &&
                    !workerHardwareCategory9.IsBusy)
            {
                try
                {
                    // After a tree-selection change, these results belong to the old selection and
                    // are discarded; the next FillTypes clears listTypes.
                    if (!SelectionChanged)
                    {
                        // Categories are added in this fixed order, whichever worker finished
                        // first. For example, if only memory and processors had rows, processors
                        // still appears above memory.
                        AddTypeToList(HardwareCategoryType.NetworkDevices);
                        AddTypeToList(HardwareCategoryType.USBDevices);
                        AddTypeToList(HardwareCategoryType.Processors);
                        AddTypeToList(HardwareCategoryType.Motherboards);
                        AddTypeToList(HardwareCategoryType.DisplayAdapters);
                        AddTypeToList(HardwareCategoryType.StorageDevices);
                        AddTypeToList(HardwareCategoryType.LocalDrives);
                        AddTypeToList(HardwareCategoryType.OtherDevices);
                        AddTypeToList(HardwareCategoryType.Memory);

                        // The panel is enabled and EnsureSelection selects a category in it.
                        // CheckForNoData then swaps in the no-data panel if nothing was added, and
                        // the busy indicator is hidden.
                        hardwareTypes.ListViewEnabled = true;
                        hardwareTypes.EnsureSelection();

                        CheckForNoData();
                        hardwareTypes.ProgressVisible = false;
                    }

                }
                catch (Exception ex)
                {
                    GFILog.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Wired to Load in the designer and has an empty body; loading is driven by OnSelect and
        /// OnTreeSelectionChanged.
        /// </summary>
        private void Hardware_Load(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// Holds one category and its row count, as reported by a count worker and read back by
    /// AddTypeToList.
    /// </summary>
    public class AddTypeClass
    {
        public HardwareCategoryType TypeName { get; set; }
        public int Count { get; set; }
    }
}
