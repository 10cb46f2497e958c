/*
 * Drives a three-pane software dashboard: a types panel with per-type counts on the left, the
 * entries of the chosen type on the right, and a details pane for the chosen entry at the bottom.
 * A reload starts when the page is selected after a tree change, or when the tree selection
 * changes. It waits for any busy background worker, counts the selected computers to choose
 * between multi- and single-selection queries, then starts five workers that write type counts
 * into the shared listTypes under a lock. When the last of the five completes, the nonzero types
 * are added to the left panel in a fixed order. Picking a type starts a sixth worker that rebuilds
 * that type's list from the database and, on completion, gives it to the list panel as its cache.
 * The SelectionChanged flag drops results that arrive while a new reload is waiting, and the hint
 * panel reads and writes scanner and profile options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonUtils;
using CalvaTro;
using AnalyzeCatSoftware.Properties;
using LsapiDotnet;
using System.Drawing;
using FrameworkLib.Communication;
using Utils;
using FrameworkLib;
using CRMIMODULELib;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Panels;
using System.Threading;
using System.Linq;

namespace AnalyzeCatSoftware
{
    /// <summary>
    /// Main class for the Software Dashboard.
    /// </summary>
    [CalvaTro.Page]
    public partial class Software : CalvaTro.UI.EmptyPageControl
    {
        #region Members
        /// <summary>
        /// Category numbers 1 through 16. Where one of them is referenced in this class, it is as
        /// an ImageIndex value in LoadSoftwareListFromDB, so changing a value changes the image
        /// shown for those list entries.
        /// </summary>
        private const int APP_ANTIVIRUS_CATEGORY = 1;
        private const int APP_ANTISPYWARE_CATEGORY = 2;
        private const int APP_FIREWALL_CATEGORY = 3;
        private const int APP_ANTIPHISHING_CATEGORY = 4;
        private const int APP_VPN_CATEGORY = 5;
        private const int APP_BACKUP_CATEGORY = 6;
        private const int APP_WEBBROWSER_CATEGORY = 7;
        private const int APP_PEERTOPEER_CATEGORY = 8;
        private const int APP_DATA_LOSS_PREVENTION_CATEGORY = 9;
        private const int APP_DEVICE_ACCESS_CONTROL_CATEGORY = 10;
        private const int APP_DISK_ENCRYPTION_CATEGORY = 11;
        private const int APP_HEALTH_AGENT_CATEGORY = 12;
        private const int APP_INSTANT_MESSENGER_CATEGORY = 13;
        private const int APP_PATCH_MANAGEMENT_CATEGORY = 14;
        private const int APP_URL_FILTERING_CATEGORY = 15;
        private const int APP_VIRTUAL_MACHINE_CATEGORY = 16;

        /// <summary>
        /// Set true when a software list finishes loading. Set back to false by
        /// cachingTTLTimer_Tick, which the 3000 ms timer raises once after each load, so it stays
        /// true for about three seconds after the most recent list load.
        /// </summary>
        private bool isCacheRecent;
        /// <summary>
        /// OnTreeSelectionChanged sets this true just before ReloadFromDB, and ReloadFromDB clears
        /// it once every worker has stopped. While it is true, both completion handlers return
        /// without publishing. Results from runs that finish during ReloadFromDB's wait loop are
        /// therefore dropped instead of overwriting the panels.
        /// </summary>
        private bool SelectionChanged;

        private List<int> oldSelection = new List<int>();
        /// <summary>
        /// One list per software type. LoadSoftwareListFromDB clears all of them, then replaces
        /// only the requested type's list with a newly built one, and
        /// workerLoadSoftwareList_RunWorkerCompleted passes that list to the list panel.
        /// </summary>
        private List<SoftwareInfo> listAllApplications = new List<SoftwareInfo>();
        private List<SoftwareInfo> listUnauthorizedApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listAntivirusApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listAntispywareApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listFirewallApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listAntiphishingApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listVPNClient = new List<SoftwareInfo>();
        private List<SoftwareInfo> listBackupApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listWebBrowserApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listPeerToPeerApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listDataLossPreventionApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listDeviceAccessControlApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listDiskEncryptionApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listHealthAgentApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listInstantMessApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listPatchManagementApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listUrlFilteringApp = new List<SoftwareInfo>();
        private List<SoftwareInfo> listVirtualMachineApp = new List<SoftwareInfo>();

        /// <summary>
        /// The three panes: hardwareTypes is the types panel in the left area, hardwareList the
        /// software list in the right area, and details the bottom pane. InitializePanels places
        /// them and SetEventHandlers connects them.
        /// </summary>
        private AnalyzeCatSoftware.Panels.SoftwareTypes hardwareTypes = new AnalyzeCatSoftware.Panels.SoftwareTypes();
        private AnalyzeCatSoftware.Panels.softwareList hardwareList = new AnalyzeCatSoftware.Panels.softwareList();
        private AnalyzeCatSoftware.Panels.Details details = new AnalyzeCatSoftware.Panels.Details();

        /// <summary>
        /// Set to the current time at the start of each ReloadFromDB. OnSelect compares it with the
        /// tree's last selection change to decide whether to reload. Starting at DateTime.MinValue
        /// makes any recorded tree change count as newer before the first reload.
        /// </summary>
        private DateTime lastRefreshTimestamp = DateTime.MinValue;
        /// <summary>
        /// Type counts gathered by the five count workers, which append to it concurrently through
        /// AddTypeClassMember under locker. FillTypes clears it only after ReloadFromDB has waited
        /// for every worker. The completion handler reads it once all five have finished.
        /// </summary>
        private List<AddTypeClass> listTypes = new List<AddTypeClass>();
        private object locker = new object();
        /// <summary>
        /// Written by workerLoadSoftwareList_DoWork on the worker thread and read by its completion
        /// handler to choose which list to publish. It is NA until the first list load.
        /// </summary>
        private SoftwareType currentSoftwareType = SoftwareType.NA;
        #endregion

        #region Constructor/destructor

        /// <summary>
        /// Logging is set up first so the later steps can log their errors. InitializeComponent
        /// must run before InitializePanels, because InitializePanels places the three panes into
        /// the panelsLayout that InitializeComponent creates.
        /// </summary>
        public Software()
        {
            NorveRio.GFILog.InitializeLogging("InfoCat_Software", "analyze");
            InitializeComponent();
            InitializePanels();
            SetEventHandlers();
        }
        #endregion

        #region EmptyPageControl methods
        /// <summary>
        /// Called when the console is first constructed, modules are loaded and completely initilized.
        /// </summary>
        public override void OnLoad()
        {
            // The details pane gets the framework's database connection here. OnSelect repeats the
            // assignment on every selection, so the pane receives the connection current at that
            // time. Any exception, including one from the base call, is only logged.
            try
            {
                base.OnLoad();
                details.DBConnection = Framework.DBConnection;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Called when the Dashboard is selected in the navigation bar.
        /// </summary>
        /// 
        public override void OnSelect()
        {
            // Reloads only if the computer tree's selection changed after the last reload.
            // Example: with a reload at time T and a tree change at T plus five seconds, the next
            // selection reloads. Selecting the page again with no newer change skips the reload
            // and leaves the panels as they are.
            try
            {
                NorveRio.GFILog.LogInfo(">>");
                details.DBConnection = Framework.DBConnection;
                if (Framework.ComputersTree.LastTreeSelectionChange > this.lastRefreshTimestamp)
                {
                    // Layout of the page and of both hint panels is suspended while the hint
                    // visibility and the panel contents change, so the controls are laid out
                    // together when layout resumes.
                    this.SuspendLayout();
                    this.pnlHintParent.SuspendLayout();
                    this.pnlHintMessage.SuspendLayout();
                    // The hint is shown only when CheckOPSWATAgentStatus finds the message option
                    // set to "1", rows from the status query, and at least one profile whose
                    // setting is not "1".
                    this.pnlHintParent.Visible = CheckOPSWATAgentStatus();
                    // ReloadFromDB clears the panes and starts the count workers, then returns
                    // before they finish. The types panel is filled later, in the shared
                    // completion handler.
                    this.ReloadFromDB();
                    base.OnSelect();
                    this.pnlHintParent.ResumeLayout();
                    this.pnlHintMessage.ResumeLayout();
                    this.ResumeLayout();
                }
                NorveRio.GFILog.LogInfo("<<");
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// The time at which ReloadFromDB last started, or DateTime.MinValue before the first
        /// reload.
        /// </summary>
        public override DateTime LastRefreshTimestamp
        {
            get
            {
                return this.lastRefreshTimestamp;
            }
        }

        /// <summary>
        /// Called when an activity is dispatched by the framework because the computer selection has changed in the tree
        /// and the "AutoForwardsSelectionChanged" is set to true
        /// </summary>
        /// <param name="e"></param>
        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {

            NorveRio.GFILog.LogInfo(">>");
            try
            {
                // Unlike OnSelect, this reloads on every call, with no timestamp check.
                NorveRio.GFILog.LogInfo("Selection changed: {0} computers selected", e.ComputersCount);
                this.SuspendLayout();
                // Set before ReloadFromDB so that any completion handler pumped during its wait
                // for busy workers sees the flag and discards stale results. ReloadFromDB clears
                // the flag again just before it starts the new workers.
                this.SelectionChanged = true;
                // Hint visibility is checked again for the new selection before the reload starts.
                pnlHintParent.Visible = CheckOPSWATAgentStatus();
                ReloadFromDB();
                this.ResumeLayout();
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }


        /// <summary>
        /// Called when an activity is dispatched by the framework to some control.
        /// </summary>
        /// <param name="senderId">the ID of the control that sends the request (if any).</param>
        /// <param name="recipientID">the ID of the control that receives the request. A specific control may do its own processing 
        /// based on the incoming request</param>
        /// <param name="method">a string identifying the request</param>
        /// <param name="list">a list of optional parameters</param>
        /// <returns>The result of the request, may be null.</returns>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            // Only the method names below are handled. Any other name, and any exception, ends at
            // the final return null, and every handled branch also returns null.
            try
            {
                NorveRio.GFILog.LogInfo("Request received from {0} with method {1}", senderId, method);

                // SelectEntry expects a SoftwareType at list[0]. Positions 1 to 3 may hold name,
                // version and publisher strings, and position 4 an int ID. Example: (AntivirusApp,
                // "Name", "2.0") sets the preferred name and version, while the publisher stays
                // empty and the ID stays 0. Missing or wrongly typed positions keep these cleared
                // values.
                if (method == "SelectEntry")
                {
                    if (list.Length > 0 && (list[0] is SoftwareType))
                    {
                        SoftwareType selectedType = (SoftwareType)list[0];

                        // The type panel's preferred type is set first, then EnsureSelection is
                        // called on that panel, before any of the list panel's preferred values
                        // are touched.
                        hardwareTypes.PreferredSoftware_Type = selectedType;
                        hardwareTypes.EnsureSelection();
                        // All four preferred values are reset first, so values not supplied in
                        // this request do not carry over from an earlier SelectEntry.
                        hardwareList.PreferredSoftware_SoftwareName = "";
                        hardwareList.PreferredSoftware_SoftwareVersion = "";
                        hardwareList.PreferredSoftware_SoftwarePublisher = "";
                        hardwareList.PreferredSoftware_SoftwareID = 0;
                        // The list's grouping, filtering and sorting are cleared as well before
                        // the preferred entry is applied.
                        hardwareList.ClearGroupFilterSort();
                        if (list.Length > 1 && list[1] is string)
                        {
                            string name = list[1] as string;
                            hardwareList.PreferredSoftware_SoftwareName = name;
                        }
                        if (list.Length > 2 && list[2] is string)
                        {
                            string version = list[2] as string;
                            hardwareList.PreferredSoftware_SoftwareVersion = version;
                        }
                        if (list.Length > 3 && list[3] is string)
                        {
                            string publisher = list[3] as string;
                            hardwareList.PreferredSoftware_SoftwarePublisher = publisher;
                        }

                        // The is int test accepts only a boxed int. A long or a numeric string at
                        // position 4 leaves the ID at 0.
                        if (list.Length > 4 && list[4] is int)
                        {
                            int softwareID = Convert.ToInt32(list[4]);
                            hardwareList.PreferredSoftware_SoftwareID = softwareID;
                        }
                        // Called only after all four preferred values have been set for this
                        // request.
                        hardwareList.EnsureSelectionPreferred();
                    }

                }
                // SelectMalware tries antivirus, then antispyware, then antiphishing, and reads
                // SelectedType back after each assignment. The first type that reads back as
                // assigned ends the search. If none does, a warning is logged.
                if (method == "SelectMalware")
                {
                    hardwareTypes.SelectedType = SoftwareType.AntivirusApp;
                    if (hardwareTypes.SelectedType == SoftwareType.AntivirusApp)
                        return null;

                    hardwareTypes.SelectedType = SoftwareType.AntispywareApp;
                    if (hardwareTypes.SelectedType == SoftwareType.AntispywareApp)
                        return null;

                    hardwareTypes.SelectedType = SoftwareType.AntiphishingApp;
                    if (hardwareTypes.SelectedType == SoftwareType.AntiphishingApp)
                        return null;

                    NorveRio.GFILog.LogWarning("No software type could be selected!");
                    return null;

                }
                // SelectFirewall and SelectUnauthorizedApps assign their type directly and do not
                // read it back.
                if (method == "SelectFirewall")
                {
                    hardwareTypes.SelectedType = SoftwareType.FirewallApp;
                    return null;
                }
                if (method == "SelectUnauthorizedApps")
                {
                    hardwareTypes.SelectedType = SoftwareType.UnauthorizedApp;
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Called when the user hits F1 while this page is shown.
        /// </summary>
        /// <returns></returns>
        public override bool OnContextHelp()
        {
            // Opens the help topic for this page and returns true.
            ManagedCoreOP.HelpLauncher.Launch(this, "Dashboard_Software");
            return true;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Connects the panes. A type change reloads the software list, and a list selection fills
        /// the details pane. Size and visibility changes of the details pane are passed on to the
        /// bottom area of panelsLayout.
        /// </summary>
        private void SetEventHandlers()
        {
            hardwareTypes.OnSelectionChanged += new AnalyzeCatSoftware.Panels.HardwareTypeChangedEventHandler(hardwareTypes_OnSelectionChanged);
            hardwareList.OnSelectionChanged += new AnalyzeCatSoftware.Panels.SelectHardwareChangedEventHandler(hardwareList_OnSelectionChanged);
            details.MinimumHeightChanged += new EventHandler(details_MinimumHeightChanged);
            details.HeightChanged += new EventHandler(details_HeightChanged);
            details.CompListVisibleChanged += new EventHandler(details_CompListVisibleChanged);
        }

        /// <summary>
        /// Copies CompListVisible into BottomContentExtendable each time the details pane reports a
        /// change.
        /// </summary>
        private void details_CompListVisibleChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentExtendable = details.CompListVisible;
        }

        /// <summary>
        /// Keeps the bottom content height equal to the HeightRequired value the details pane
        /// reports.
        /// </summary>
        void details_HeightChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentHeight = details.HeightRequired;
        }

        /// <summary>
        /// Keeps the bottom content's minimum height equal to the details pane's
        /// MinimumHeightRequired.
        /// </summary>
        void details_MinimumHeightChanged(object sender, EventArgs e)
        {
            panelsLayout.BottomContentMinimumHeight = details.MinimumHeightRequired;
        }
        /// <summary>
        /// A null SelectedItem switches the details pane to its no-data view, as
        /// FillDetailsForSoftware shows.
        /// </summary>
        void hardwareList_OnSelectionChanged(object sender, AnalyzeCatSoftware.Panels.SelectHardwareChangedEventArgs e)
        {
            FillDetailsForSoftware(e.SelectedItem);
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException on a worker that is still busy, so this
        /// waits for the previous list load. A worker's IsBusy turns false only when its completion
        /// is delivered on the UI thread. The loop therefore sleeps 5 ms and pumps messages with
        /// Application.DoEvents so that delivery can happen.
        /// </summary>
        void hardwareTypes_OnSelectionChanged(object sender, AnalyzeCatSoftware.Panels.HardwareTypeChangedEventArgs e)
        {
            while (this.workerLoadSoftwareList.IsBusy)
            {
                Thread.Sleep(5);
                Application.DoEvents();
            }

            // The list is cleared and disabled, with its progress shown, before the load starts,
            // so the old entries are gone while the new type loads.
            if (hardwareList != null)
            {
                hardwareList.ClearGroupFilterSort();
            }
            hardwareList.ClearList();
            hardwareList.ListViewEnabled = false;
            hardwareList.ProgressVisible = true;
            // The selected type is passed to DoWork as its argument. The completion handler
            // publishes the result unless SelectionChanged is set by then.
            this.workerLoadSoftwareList.RunWorkerAsync(e.SelectedType);
        }
        #endregion

        #region Methods
        private void FillTypes()
        {
            try
            {
                // The installation ID string comes from the branding store. It is formatted into
                // every query of this run, including the selected-computer count below, and passed
                // to each count worker.
                string installationId = BrandingLsapi.LoadBrandingString(28);
                hardwareTypes.ClearTypes();

                int compCount;
                // Counts the computers flagged as selected for this installation. More than one
                // switches both the details pane and the list to multi-selection mode. Example: 3
                // selected gives true, while 1 or 0 gives false. If the query yields no row, the
                // exception is logged and the workers below are not started.
                string compCountSql = string.Format(@"SELECT Count(*) FROM [CURRENTSELECTION] WHERE [CURRENTSELECTION].[ISSELECTED]=1 AND [CURRENTSELECTION].[INSTALLATIONID]='{0}'", installationId);
                DataSet dataResponse = Framework.DBConnection.GetDataSet(compCountSql);
                compCount = Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());

                // The details pane and the list must agree on this flag. LoadSoftwareListFromDB
                // reads the list's copy to choose its queries.
                if (compCount > 1)
                {
                    details.MultiCompSelection = true;
                    hardwareList.MultiCompSelection = true;
                }
                else
                {
                    details.MultiCompSelection = false;
                    hardwareList.MultiCompSelection = false;
                }

                // FillTypes is called only from ReloadFromDB after its wait, so no count worker is
                // running when listTypes is cleared. The five workers are then started with the
                // installation ID as their argument. They run concurrently and share one
                // completion handler.
                listTypes.Clear();
                this.workerAllApplicationCount.RunWorkerAsync(installationId);
                this.workerApplicationCategory1.RunWorkerAsync(installationId);
                this.workerApplicationCategory2.RunWorkerAsync(installationId);
                this.workerApplicationCategory3.RunWorkerAsync(installationId);
                this.workerApplicationCategory4.RunWorkerAsync(installationId);
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Fills the software list for the selected type
        /// </summary>
        /// <param name="type"></param>
        private void FillSoftwareForType(SoftwareType type)
        {
            try
            {
                // NA is skipped, so no query runs and the per-type lists keep their current
                // contents. Errors from the load are logged here.
                if (type != SoftwareType.NA)
                {
                    LoadSoftwareListFromDB(type);
                }
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// show the details for the currently selected software
        /// </summary>
        /// <param name="software"></param>
        private void FillDetailsForSoftware(SoftwareInfo software)
        {
            // A null item, such as an empty list with nothing selected, switches the pane to its
            // no-data view and leaves the previous SelectedSoftware in place.
            if (software == null)
            {
                details.NoDataAvailable = true;
                return;
            }
            // A non-null item replaces the pane's software and hides both computer lists, so lists
            // opened for the previous item do not stay shown.
            details.SelectedSoftware = software;
            details.NoDataAvailable = false;
            details.AffectedCompListVisible = false;
            details.UnaffectedCompListVisible = false;
        }

        /// <summary>
        /// loads the software for the given type from the db
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private void LoadSoftwareListFromDB(SoftwareType type)
        {
            // Runs on the workerLoadSoftwareList thread through FillSoftwareForType.
            // hardwareList.MultiCompSelection, set by FillTypes during the last reload, decides
            // between the multi-selection and single-selection queries.
            try
            {
                // DataBaseType is read from this config. The value 1 selects the queries whose
                // names end in SQL for all applications and unauthorized applications. The other
                // types have one query for each selection mode.
                DbConfig installationIdConfig = new DbConfigClass();
                string installationId = BrandingLsapi.LoadBrandingString(28);

                // Every per-type list is emptied first, so after this call only the requested
                // type's list can hold entries. If the query or the row mapping throws, that list
                // also stays empty, because the assignment never happens.
                listAllApplications.Clear();
                listUnauthorizedApp.Clear();
                listAntivirusApp.Clear();
                listAntispywareApp.Clear();
                listFirewallApp.Clear();
                listAntiphishingApp.Clear();
                listVPNClient.Clear();
                listWebBrowserApp.Clear();
                listBackupApp.Clear();
                listPeerToPeerApp.Clear();
                listDataLossPreventionApp.Clear();
                listDeviceAccessControlApp.Clear();
                listDiskEncryptionApp.Clear();
                listHealthAgentApp.Clear();
                listInstantMessApp.Clear();
                listPatchManagementApp.Clear();
                listUrlFilteringApp.Clear();
                listVirtualMachineApp.Clear();
                // Counter captured by the row-mapping lambda. Each row takes the next value, so
                // ItemIndex numbers the rows 0, 1, 2 in the order the query returned them. ToList
                // runs the mapping right away.
                int itemIndex = 0;

                DataSet dataResponse = null;

                switch (type)
                {
                    // For all applications, the multi-selection query also depends on the database
                    // type, while a single computer uses one query whatever the type.
                    case SoftwareType.AllApplications:
                        if (hardwareList.MultiCompSelection)
                        {
                            if (installationIdConfig.DataBaseType == 1)
                            {
                                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAllApplicationsDataSQL, installationId));
                            }
                            else
                            {
                                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAllApplicationsData, installationId));
                            }
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAllApplicationsSingleSelectionData, installationId));
                        }

                        // Each row becomes a SoftwareInfo with name, type, computer count,
                        // publisher, version and database ID. Field<string> gives null for a
                        // DBNull column. Field<Int32> throws on DBNull, which abandons the whole
                        // list and is logged by the catch below.
                        listAllApplications = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                            {
                                SoftwareInfo software = new SoftwareInfo();
                                software.SoftwareDisplayName = dr.Field<string>("AppName");
                                software.SoftwareType = SoftwareType.AllApplications;
                                software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                                software.SoftwarePublisher = dr.Field<string>("AppPublisher");
                                software.SoftwareVersion = dr.Field<string>("AppVersion");
                                software.DatabaseID = dr.Field<Int32>("DatabaseID");
                                // All-applications rows use image index 0 and unauthorized rows
                                // use 1. Each specific type below sets its own fixed index.
                                software.ImageIndex = 0;
                                software.ItemIndex = itemIndex++;
                                
                               
                                return software;
                            }).ToList();

                        break;
                    // Unauthorized applications follow the same pattern as all applications, with
                    // their own three queries and the same AppName, AppPublisher and AppVersion
                    // columns.
                    case SoftwareType.UnauthorizedApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            if (installationIdConfig.DataBaseType == 1)
                            {
                                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUnauthorizedApplicationsDataSQL, installationId));
                            }
                            else
                            {
                                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUnauthorizedApplicationsData, installationId));
                            }
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUnauthorizedApplicationsSingleSelectionData, installationId));

                        }
                        listUnauthorizedApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("AppName");
                            software.SoftwareType = SoftwareType.UnauthorizedApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("AppPublisher");
                            software.SoftwareVersion = dr.Field<string>("AppVersion");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 1;
                            software.ItemIndex = itemIndex++;
                         
                           
                            return software;
                        }).ToList();
                        break;
                    // The specific types read the Name, VendorName and Version columns instead of
                    // the App-prefixed columns above. Their query depends only on the selection
                    // mode.
                    case SoftwareType.AntivirusApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntivirusSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntivirusSoftwareSingleSelectionData, installationId));
                        }

                        listAntivirusApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.AntivirusApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 2;
                            software.ItemIndex = itemIndex++;
                          
                           
                            return software;
                        }).ToList();

                        break;
                    case SoftwareType.AntispywareApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntispywareSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntispywareSoftwareData, installationId));
                        }

                        listAntispywareApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.AntispywareApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 3;
                            software.ItemIndex = itemIndex++;
                          
                           
                            return software;
                        }).ToList();

                        break;
                    case SoftwareType.FirewallApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetFirewallSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetFirewallSoftwareSingleSelectionData, installationId));
                        }

                        listFirewallApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.FirewallApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 4;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                        case SoftwareType.AntiphishingApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntiphishingSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntiphishingSoftwareSingleSelectionData, installationId));
                        }

                        listAntiphishingApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.AntiphishingApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 5;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.VPNClient:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVPNClientSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVPNClientSoftwareSingleSelectionData, installationId));
                        }

                        listVPNClient = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.VPNClient;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 6;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.BackupApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetBackupClientSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetBackupClientSoftwareSingleSelectionData, installationId));
                        }

                        listBackupApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.BackupApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 7;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.WebBrowserApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetWebBrowserSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetWebBrowserSoftwareSingleSelectionData, installationId));
                        }

                        listWebBrowserApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.WebBrowserApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 8;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();

                        break;
                    case SoftwareType.PeerToPeerApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetP2PSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetP2PSoftwareSingleSelectionData, installationId));
                        }

                        listPeerToPeerApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.PeerToPeerApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 9;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.DataLossPreventionApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataLossPreventionSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataLossPreventionSoftwareSingleSelectionData, installationId));
                        }

                        listDataLossPreventionApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.DataLossPreventionApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_INSTANT_MESSENGER_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.DeviceAccessControlApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataDeviceAccessControlSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataDeviceAccessControlSoftwareSingleSelectionData, installationId));
                        }

                        listDeviceAccessControlApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.DeviceAccessControlApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_HEALTH_AGENT_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.DiskEncryptionApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDiskEncryptionSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDiskEncryptionSoftwareSingleSelectionData, installationId));
                        }

                        listDiskEncryptionApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.DiskEncryptionApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_PATCH_MANAGEMENT_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.HealthAgentApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetHealthAgentSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetHealthAgentSoftwareSingleSelectionData, installationId));
                        }

                        listHealthAgentApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.HealthAgentApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = 17;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.InstantMessengerApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetInstantMessengerSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetInstantMessengerSoftwareSingleSelectionData, installationId));
                        }

                        listInstantMessApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.InstantMessengerApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_DISK_ENCRYPTION_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.PatchManagementApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetPatchManagementSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetPatchManagementSoftwareSingleSelectionData, installationId));
                        }

                        listPatchManagementApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.PatchManagementApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_DEVICE_ACCESS_CONTROL_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.UrlFilteringApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUrlFilteringSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUrlFilteringSoftwareSingleSelectionData, installationId));
                        }

                        listUrlFilteringApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.UrlFilteringApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_URL_FILTERING_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    case SoftwareType.VirtualMachineApp:
                        if (hardwareList.MultiCompSelection)
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVirtualMachineSoftwareData, installationId));
                        }
                        else
                        {
                            dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVirtualMachineSoftwareSingleSelectionData, installationId));
                        }

                        listVirtualMachineApp = dataResponse.Tables[0].AsEnumerable().Select(dr =>
                        {
                            SoftwareInfo software = new SoftwareInfo();
                            software.SoftwareDisplayName = dr.Field<string>("Name");
                            software.SoftwareType = SoftwareType.VirtualMachineApp;
                            software.NumberOfAffectedComputers = dr.Field<Int32>("CompCount");
                            software.SoftwarePublisher = dr.Field<string>("VendorName");
                            software.SoftwareVersion = dr.Field<string>("Version");
                            software.DatabaseID = dr.Field<Int32>("DatabaseID");
                            software.ImageIndex = APP_VIRTUAL_MACHINE_CATEGORY;
                            software.ItemIndex = itemIndex++;


                            return software;
                        }).ToList();
                        break;
                    // A type without a case runs no query, so every list stays empty after the
                    // clearing above.
                    default:
                        break;
                }
                
             }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Pane titles come from the resource strings. Each pane is docked to fill its area of
        /// panelsLayout, and the details pane gets this page as TopParent. Exceptions are only
        /// logged.
        /// </summary>
        private void InitializePanels()
        {
            try
            {
                panelsLayout.LeftPanelTitle = Resources.IDS_SoftwareTypes;
                panelsLayout.RightPanelTitle = Resources.IDS_SoftwareList;
                panelsLayout.BottomPanelTitle = Resources.IDS_Details;

                panelsLayout.LeftPanelContent.Add(hardwareTypes);
                hardwareTypes.Dock = DockStyle.Fill;

                panelsLayout.RightPanelContent.Add(hardwareList);
                hardwareList.Dock = DockStyle.Fill;

                panelsLayout.BottomPanelContent.Add(details);
                details.Dock = DockStyle.Fill;
                details.TopParent = this;
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Chooses between the three-pane layout and the no-data panel, based on how many types the
        /// types panel holds. With zero types, the layout and the hint are hidden and the no-data
        /// panel is brought to the front. Otherwise the layout is shown and the no-data panel is
        /// hidden and sent to the back. This method only ever hides the hint, never shows it.
        /// </summary>
        private void CheckForNoData()
        {
            try
            {
                // check if there is at least some data
                if (hardwareTypes.TypesCount == 0)
                {
                    panelsLayout.Visible = false;
                    panelNoData.Visible = true;
                    pnlHintParent.Visible = false;
                    panelNoData.BringToFront();
                }
                else
                {
                    panelsLayout.Visible = true;
                    panelNoData.Visible = false;
                    panelNoData.SendToBack();
                }
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Hides the hint and stores "0" for ViewAgentLessScansMessage. CheckOPSWATAgentStatus
        /// returns false for any value other than "1", so later reloads keep the hint hidden until
        /// the checkbox handler stores "1" again.
        /// </summary>
        private void lblCloseHint_Click(object sender, EventArgs e)
        {
            pnlHintParent.Visible = false;
            CRMIMODULELib.ScannerConfig objScannerConfig = new ScannerConfigClass();
            objScannerConfig.SetOption("ViewAgentLessScansMessage", "0");
        }

        /// <summary>
        /// Limits the label and checkbox width to 35 pixels less than the table's width. A height
        /// of 0 means no height limit, so auto-sized text can wrap inside the table. Example: a
        /// 400-pixel-wide table gives a 365-pixel maximum width.
        /// </summary>
        private void tableLayoutPanelNetworkDevices_Resize(object sender, EventArgs e)
        {
            label1.MaximumSize = new Size(tableLayoutPanelNetworkDevices.Width - 35, 0);
            ckbEnableOPSWATAgent.MaximumSize = new Size(tableLayoutPanelNetworkDevices.Width - 35, 0);
        }

        /// <summary>
        /// Checking writes "1" for FullSecAppsInAgentLessScans into every profile, and unchecking
        /// writes "0". The message box and the ViewAgentLessScansMessage update follow only when
        /// the profile write succeeds. Enabling stores "0", so the hint stays hidden. Disabling
        /// stores "1", so CheckOPSWATAgentStatus can show the hint again.
        /// </summary>
        private void ckbEnableOPSWATAgent_CheckedChanged(object sender, EventArgs e)
        {
            CRMIMODULELib.ScannerConfig objScannerConfig = new ScannerConfigClass();
            if (ckbEnableOPSWATAgent.Checked == true)
            {
                if (SetOPSWATAgentStatusProfiles(1))
                {
                    // The message box title is the branded product name loaded from the branding
                    // store.
                    MessageBox.Show(this, Properties.Resources.ISD_EnableLessAgentScan, BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingIds.BrandingProductName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objScannerConfig.SetOption("ViewAgentLessScansMessage", "0");   
                }

            }
            else if (SetOPSWATAgentStatusProfiles(0))
            {
                MessageBox.Show(this, Properties.Resources.ISD_DisableLessAgentScan, BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingIds.BrandingProductName), MessageBoxButtons.OK, MessageBoxIcon.Information);
                objScannerConfig.SetOption("ViewAgentLessScansMessage", "1");
            }
        }
        /// <summary>
        /// Raised 3000 ms after the last Start. Stopping here makes the timer fire once, so
        /// isCacheRecent turns false once for each list load.
        /// </summary>
        private void cachingTTLTimer_Tick(object sender, EventArgs e)
        {
            this.cachingTTLTimer.Stop();
            this.isCacheRecent = false;
        }
        private void ReloadFromDB()
        {
            try
            {
                // Stamped at the start, before the workers run. A tree change that happens during
                // this reload is still newer than the stamp, so the next OnSelect reloads again.
                lastRefreshTimestamp = System.DateTime.Now;
                // The types panel is emptied and disabled with progress shown, and the list is
                // emptied and disabled, so neither shows data from the previous selection while
                // the new counts load.
                hardwareTypes.ClearTypes();
                hardwareTypes.ListViewEnabled = false;
                hardwareTypes.ProgressVisible = true;

                hardwareList.ClearList();
                hardwareList.ClearGroupFilterSort();
                hardwareList.ListViewEnabled = false;

                // The no-data panel is hidden and the layout shown from the start. CheckForNoData
                // switches back later, once the types arrive, if none were found.
                panelNoData.Visible = false;
                this.panelsLayout.Visible = true;


                // Waits until none of the six workers is busy, because FillTypes calls
                // RunWorkerAsync on five of them and that throws on a busy worker. The loop sleeps
                // 5 ms and pumps messages so that pending completions can be delivered and IsBusy
                // can turn false.
                while ( this.workerAllApplicationCount.IsBusy
                    || this.workerApplicationCategory1.IsBusy
                    || this.workerApplicationCategory2.IsBusy
                    || this.workerApplicationCategory3.IsBusy
                    || this.workerApplicationCategory4.IsBusy
                    || this.workerLoadSoftwareList.IsBusy)
                {
                    Thread.Sleep(5);
                    Application.DoEvents();
                }

                // Cleared only after the wait, so completions pumped during the wait still see the
                // flag that OnTreeSelectionChanged set and are discarded. The workers started by
                // FillTypes then publish normally.
                SelectionChanged = false;
                FillTypes();
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Walks the profiles from GetFirst through GetNext while the returned name is non-empty.
        /// Returns true as soon as one profile's FullSecAppsInAgentLessScans value is anything
        /// other than "1". Returns false when every profile has "1", when there are no profiles, or
        /// when a call throws.
        /// </summary>
        private bool CheckOPSWATAgentStatusProfiles()
        {
            bool isTrue = false;
            try
            {
                ProfileConfig objProfile = new ProfileConfigClass();
                OperationConfig objOperation = new OperationConfigClass();
                objOperation.ConnectToSnapshot("");
                objProfile.ConnectToSnapshot("");

                string ProfileName = string.Empty;
                objProfile.GetFirst(ref ProfileName);
                while (!string.IsNullOrEmpty(ProfileName))
                {
                    // SetProfile points the operation config at the current profile before that
                    // profile's value is read.
                    objOperation.SetProfile(ProfileName, 0);
                    string szEnable = string.Empty;
                    objOperation.GetEnabled("FullSecAppsInAgentLessScans", out szEnable);
                    if (szEnable != "1")
                    {
                        isTrue = true;
                        break;
                    }
                    objProfile.GetNext(ref ProfileName);
                }
                objProfile.DisconnectSnapshot();
                objOperation.DisconnectSnapshot();
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
            return isTrue;
        }

        /// <summary>
        /// Writes Value as text into every profile; the checkbox handler passes 1 or 0, giving "1"
        /// or "0". Returns true only if the whole walk and both disconnects finish without an
        /// exception.
        /// </summary>
        private bool SetOPSWATAgentStatusProfiles(int Value)
        {
            bool isTrue = false;
            try
            {
                ProfileConfig objProfile = new ProfileConfigClass();
                OperationConfig objOperation = new OperationConfigClass();
                objOperation.ConnectToSnapshot("");
                objProfile.ConnectToSnapshot("");

                string ProfileName = string.Empty;
                objProfile.GetFirst(ref ProfileName);
                while (!string.IsNullOrEmpty(ProfileName))
                {
                    // Each profile is selected first, so SetEnabled writes to that profile.
                    objOperation.SetProfile(ProfileName, 0);
                    objOperation.SetEnabled("FullSecAppsInAgentLessScans", Value.ToString());
                    objProfile.GetNext(ref ProfileName);
                }
                objProfile.DisconnectSnapshot();
                objOperation.DisconnectSnapshot();
                isTrue = true;
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
                isTrue = false;
            }
            return isTrue;
        }

        /// <summary>
        /// Decides hint visibility in two stages. If the scanner option ViewAgentLessScansMessage
        /// is anything but "1", it returns false at once. Otherwise it returns true only when the
        /// status query returns at least one row and some profile lacks the setting. If the query
        /// throws, the error is logged and the earlier true is returned.
        /// </summary>
        private bool CheckOPSWATAgentStatus()
        {
            bool ctrlflag = false;
            CRMIMODULELib.ScannerConfig objScannerConfig = new ScannerConfigClass();
            string szEnable = string.Empty;
            objScannerConfig.GetOption("ViewAgentLessScansMessage",ref szEnable);
            if(szEnable == "1")
            {
                ctrlflag = true;
            try
            {
                string installationId = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                DataSet dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_CheckOPSWATAgentStatus, installationId));

                // The && operator short-circuits, so the profile walk runs only when the status
                // query returned rows.
                ctrlflag = dataResponse.Tables[0].Rows.Count > 0 && CheckOPSWATAgentStatusProfiles();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
            }
            else
            {
                return false;
            }

            return ctrlflag;
        }

        /// <summary>
        /// Called from the five count workers at once, so the append to listTypes is done under
        /// locker, because List&lt;T&gt; does not support concurrent writers. Each type is added by
        /// exactly one worker, and only with a count above zero.
        /// </summary>
        private void AddTypeClassMember(SoftwareType TypeName, int Count)
        {
            AddTypeClass obj;
            lock (locker)
            {
                try
                {
                    obj = new AddTypeClass();
                    obj.TypeName = TypeName;
                    obj.Count = Count;
                    listTypes.Add(obj);
                }
                catch (Exception ex)
                {
                    NorveRio.GFILog.LogError(ex.Message);
                }
            }
        }


        /// <summary>
        /// Runs on a worker thread. Counts all applications, then unauthorized applications, using
        /// the queries whose names end in SQL when DataBaseType is 1. An exception skips the
        /// remaining query of this worker and is only logged, so that type is missing from this
        /// reload.
        /// </summary>
        private void workerAllApplicationCount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DbConfig installationIdConfig = new DbConfigClass();
                int count;
                var installationId = e.Argument.ToString();
                DataSet dataResponse = null;
                if (installationIdConfig.DataBaseType == 1)
                {
                    dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAllApplicationsCountSQL, installationId));
                }
                else
                {
                    dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAllApplicationsCount, installationId));
                }
                // Each count is read from the first cell of the first row. Example: a cell of "42"
                // gives 42 and adds AllApplications with that count, while "0" adds nothing, so
                // the type does not appear in the types panel.
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.AllApplications, count);
                }

                if (installationIdConfig.DataBaseType == 1)
                {
                    dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUnauthorizedApplicationsCountSQL, installationId));
                }
                else
                {
                    dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUnauthorizedApplicationsCount, installationId));
                }
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.UnauthorizedApp, count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts antivirus, antispyware, antiphishing and firewall software, in that order. A
        /// failing query skips the ones after it, so those types do not appear for this reload.
        /// </summary>
        private void workerApplicationCategory1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int count;
                var installationId = e.Argument.ToString();
                DataSet dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntivirusSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.AntivirusApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntispywareSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.AntispywareApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetAntiphishingSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.AntiphishingApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetFirewallSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.FirewallApp, count);
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts VPN client, backup, web browser and peer-to-peer software, in that order, and
        /// adds each type with a count above zero. A failing query skips the rest of this worker.
        /// </summary>
        private void workerApplicationCategory2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int count;
                var installationId = e.Argument.ToString();
                DataSet dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVPNClientSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.VPNClient, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetBackupClientSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.BackupApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetWebBrowserSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.WebBrowserApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetP2PSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.PeerToPeerApp, count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts data loss prevention, device access control, disk encryption and health agent
        /// software, in that order, and adds each type with a count above zero. A failing query
        /// skips the rest.
        /// </summary>
        private void workerApplicationCategory3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int count;
                var installationId = e.Argument.ToString();
                DataSet dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataLossPreventionSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.DataLossPreventionApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDataDeviceAccessControlSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.DeviceAccessControlApp, count);
                }


                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDiskEncryptionSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.DiskEncryptionApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetHealthAgentSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.HealthAgentApp, count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counts instant messenger, patch management, URL filtering and virtual machine software,
        /// in that order, and adds each type with a count above zero. A failing query skips the
        /// rest.
        /// </summary>
        private void workerApplicationCategory4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int count;
                var installationId = e.Argument.ToString();
                DataSet dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetInstantMessengerSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.InstantMessengerApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetPatchManagementSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.PatchManagementApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUrlFilteringSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.UrlFilteringApp, count);
                }

                dataResponse = Framework.DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetVirtualMachineSoftwareCount, installationId));
                count = System.Convert.ToInt32(dataResponse.Tables[0].Rows[0][0].ToString());
                if (count > 0)
                {
                    AddTypeClassMember(SoftwareType.VirtualMachineApp, count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the count gathered for the type and adds it to the types panel. Types absent
        /// from listTypes, because their count was zero or their query failed, are skipped. Runs on
        /// the UI thread after all count workers have finished, so listTypes is read without the
        /// lock.
        /// </summary>
        private void AddTypeToList(SoftwareType softType)
        {
            AddTypeClass objType = listTypes.Find(t => t.TypeName == softType);
            if (objType != null)
            {
                hardwareTypes.AddType(objType.TypeName, objType.Count);
            }
        }

        /// <summary>
        /// Shared by all five count workers. BackgroundWorker clears IsBusy before it raises
        /// RunWorkerCompleted on the UI thread, so only the last worker's completion finds none of
        /// the five busy, and only that completion publishes the types.
        /// </summary>
        private void workerAllApplicationCount_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.workerAllApplicationCount.IsBusy && !this.workerApplicationCategory1.IsBusy && !this.workerApplicationCategory2.IsBusy
                && !this.workerApplicationCategory3.IsBusy && !this.workerApplicationCategory4.IsBusy)
            {
                try
                {
                    // Skipped while SelectionChanged is set, so a reload waiting in ReloadFromDB
                    // does not receive the old run's types.
                    if (!SelectionChanged)
                    {
                        // Types are added in this fixed order whatever order the workers finished
                        // in, so the panel's order does not depend on timing.
                        AddTypeToList(SoftwareType.AllApplications);
                        AddTypeToList(SoftwareType.UnauthorizedApp);
                        AddTypeToList(SoftwareType.AntivirusApp);
                        AddTypeToList(SoftwareType.AntispywareApp);
                        AddTypeToList(SoftwareType.AntiphishingApp);
                        AddTypeToList(SoftwareType.FirewallApp);
                        AddTypeToList(SoftwareType.VPNClient);
                        AddTypeToList(SoftwareType.BackupApp);
                        AddTypeToList(SoftwareType.WebBrowserApp);
                        AddTypeToList(SoftwareType.PeerToPeerApp);
                        AddTypeToList(SoftwareType.DataLossPreventionApp);
                        AddTypeToList(SoftwareType.DeviceAccessControlApp);
                        AddTypeToList(SoftwareType.DiskEncryptionApp);
                        AddTypeToList(SoftwareType.HealthAgentApp);
                        AddTypeToList(SoftwareType.InstantMessengerApp);
                        AddTypeToList(SoftwareType.PatchManagementApp);
                        AddTypeToList(SoftwareType.UrlFilteringApp);
                        AddTypeToList(SoftwareType.VirtualMachineApp);
                        // The panel is enabled, its progress hidden and a selection ensured.
                        // CheckForNoData then switches to the no-data panel if no type was added.
                        hardwareTypes.ListViewEnabled = true;
                        hardwareTypes.ProgressVisible = false;
                        hardwareTypes.EnsureSelection();
                        CheckForNoData();
                    }
                }
                catch (Exception ex)
                {
                    NorveRio.GFILog.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stores the type for the completion handler, then loads on this worker thread. Errors are
        /// caught and logged inside the load, so they never reach the completion handler as
        /// e.Error.
        /// </summary>
        private void workerLoadSoftwareList_DoWork(object sender, DoWorkEventArgs e)
        {
            currentSoftwareType = (SoftwareType)e.Argument;
            FillSoftwareForType(currentSoftwareType);
        }

        private void workerLoadSoftwareList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Skipped entirely while SelectionChanged is set. Otherwise it marks the cache
                // recent and restarts the 3000 ms timer with Stop then Start, so the three seconds
                // count from this load. Example: loads at 0 s and 2 s keep isCacheRecent true
                // until about 5 s.
                if (!this.SelectionChanged)
                {
                    this.isCacheRecent = true;
                    this.cachingTTLTimer.Stop();
                    this.cachingTTLTimer.Start();

                    // CheckForNoData looks at the types panel, not at this list, so an empty list
                    // for the chosen type still shows the layout.
                    CheckForNoData();

                    hardwareList.ListViewEnabled = true;
                    // Each case publishes the list that LoadSoftwareListFromDB just built for that
                    // type. All the other lists were cleared in that call. For NA or an unlisted
                    // type no case matches, and the previous cache stays in place.
                    switch (currentSoftwareType)
                    {
                        case SoftwareType.AllApplications:
                            hardwareList.SoftwareCache = listAllApplications;
                            break;
                        case SoftwareType.UnauthorizedApp:
                            hardwareList.SoftwareCache = listUnauthorizedApp;
                            break;
                        case SoftwareType.AntivirusApp:
                            hardwareList.SoftwareCache = listAntivirusApp;
                            break;
                        case SoftwareType.AntispywareApp:
                            hardwareList.SoftwareCache = listAntispywareApp;
                            break;
                        case SoftwareType.FirewallApp:
                            hardwareList.SoftwareCache = listFirewallApp;
                            break;
                        case SoftwareType.AntiphishingApp:
                            hardwareList.SoftwareCache = listAntiphishingApp;
                            break;
                        case SoftwareType.VPNClient:
                            hardwareList.SoftwareCache = listVPNClient;
                            break;
                        case SoftwareType.BackupApp:
                            hardwareList.SoftwareCache = listBackupApp;
                            break;
                        case SoftwareType.WebBrowserApp:
                            hardwareList.SoftwareCache = listWebBrowserApp;
                            break;
                        case SoftwareType.PeerToPeerApp:
                            hardwareList.SoftwareCache = listPeerToPeerApp;
                            break;
                        case SoftwareType.DataLossPreventionApp:
                            hardwareList.SoftwareCache = listDataLossPreventionApp;
                            break;
                        case SoftwareType.DeviceAccessControlApp:
                            hardwareList.SoftwareCache = listDeviceAccessControlApp;
                            break;
                        case SoftwareType.DiskEncryptionApp:
                            hardwareList.SoftwareCache = listDiskEncryptionApp;
                            break;
                        case SoftwareType.HealthAgentApp:
                            hardwareList.SoftwareCache = listHealthAgentApp;
                            break;
                        case SoftwareType.InstantMessengerApp:
                            hardwareList.SoftwareCache = listInstantMessApp;
                            break;
                        case SoftwareType.PatchManagementApp:
                            hardwareList.SoftwareCache = listPatchManagementApp;
                            break;
                        case SoftwareType.UrlFilteringApp:
                            hardwareList.SoftwareCache = listUrlFilteringApp;
                            break;
                        case SoftwareType.VirtualMachineApp:
                            hardwareList.SoftwareCache = listVirtualMachineApp;
                            break;
                    }
                    // After the cache is set, a list entry is selected and the list's progress is
                    // hidden. The types panel is enabled again and receives focus.
                    hardwareList.EnsureSelection();
                    hardwareList.ProgressVisible = false;
                    hardwareTypes.ListViewEnabled = true;
                    hardwareTypes.ListSetFocus();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        private void Software_Load(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
