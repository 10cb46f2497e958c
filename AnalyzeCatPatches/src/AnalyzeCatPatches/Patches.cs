/*
 * A WinForms page that shows scan results for the computers selected in a tree, in three linked
 * panels: patch categories, the patches of one category, and details of one patch. A reload clears
 * the panels and waits until no background worker is busy. It then starts four workers in
 * parallel, each counting one category from the database into a shared locked list. Once none of
 * the four is busy, the categories are pushed into the types panel. Picking a category runs a
 * fifth worker that loads that category's patches into per-category lists, which are then handed
 * to the patch list panel; picking a patch fills the details panel.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using FrameworkLib.Communication;
using CalvaTro;
using CommonUtils;
using AnalyzeCatPatches.Panels;
using AnalyzeCatPatches.Utils;
using NorveRio;

namespace AnalyzeCatPatches
{
    [CalvaTro.Page]
    public class Patches : CalvaTro.UI.EmptyPageControl
    {
        #region Variables

        // Caching
        private bool isCacheRecent;

        // Current Patch selection
        private List<int> oldSelection = new List<int>();

        // List of the patches per category
        private List<IPatch> listInstalledPatches = new List<IPatch>();
        /// <summary>
        /// Each load in LoadDataSelectionFromDB clears all four lists and then fills only the one
        /// for the requested category, so at most one of them holds rows at a time.
        /// </summary>
        private List<IPatch> listInstalledServicePacks = new List<IPatch>();
        private List<IPatch> listMissingPatches = new List<IPatch>();
        private List<IPatch> listMissingServicePacks = new List<IPatch>();

        /// <summary>
        /// Set to true when the tree selection changes and cleared in ReloadFromDB after the
        /// workers have drained. While it is true, both worker completion handlers skip their panel
        /// updates, so results from a run started before the change are not shown.
        /// </summary>
        private bool SelectionChanged;

        // Panel that presents patch types
        private PatchTypes patchTypes = new PatchTypes();
        // Panel that presents patch per category
        private PatchList patchList = new PatchList();
        // Panel that presents details of the selected patch
        private Details details = new Details();

        // Last UI loading timestamp
        private DateTime lastRefreshTimestamp = DateTime.MinValue;

        // List of Category Types
        private List<AddTypeClass> listTypes = new List<AddTypeClass>();

        /// <summary>
        /// Serializes the adds to listTypes made by the four count workers, which run at the same
        /// time on background threads; List&lt;T&gt; is not safe for concurrent writes.
        /// </summary>
        private readonly object locker = new object();

        /// <summary>
        /// Written by the list-load worker from its argument and read by that worker's completion
        /// handler to choose which category list becomes the patch list's cache.
        /// </summary>
        private PatchCategoryType currentPatchType = PatchCategoryType.NA;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run before InitializePanels, because panelsLayout, which
        /// InitializePanels fills, is created there.
        /// </summary>
        public Patches()
        {
            // Logging is set up first so that the later constructor steps and the handlers they
            // wire can write to the log.
            LANDETROLog.InitializeLogging("InfoCat_Patches", "analyze");

            InitializeComponent();
            InitializePanels();
            SetEventHandlers();
        }

        #endregion

        #region Control overriden methods

        /// <summary>
        /// Gets the time of the last UI update.
        /// </summary>
        public override DateTime LastRefreshTimestamp
        {
            get { return this.lastRefreshTimestamp; }
        }

        /// <summary>
        /// Called when the page is selected.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                LANDETROLog.LogInfo(">>");
                // The page reloads only if the tree selection changed after the last reload began.
                // Example: a reload that started at 10:00:00 followed by a tree change at 10:00:05
                // triggers a reload; a tree change at 09:59:59 does not.
                if (Framework.ComputersTree.LastTreeSelectionChange > this.lastRefreshTimestamp)
                {
                    ReloadFromDB();
                }
                // The base call runs after any reload has been started, whether or not a reload
                // was needed.
                base.OnSelect();
                LANDETROLog.LogInfo("<<");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Handles the event raised when the computers tree has changed.
        /// </summary>
        /// <param name="e">An object that contains properties describing the new tree selection.</param>
        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Selection changed: {0} computers selected", e.ComputersCount);

                // Marks any results still in flight as stale. ReloadFromDB clears the flag only
                // after every worker is idle, so completion handlers that run during its wait loop
                // skip their updates.
                this.SelectionChanged = true;

                ReloadFromDB();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Processes a request from another page.
        /// </summary>
        /// <param name="senderId">The page id of the page that makes the request.</param>
        /// <param name="recipientID">The page id of this page.</param>
        /// <param name="method">The name of the request method.</param>
        /// <param name="list">List of parameters</param>
        /// <returns>It is ignored.</returns>

        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Request received from {0} with method {1}", senderId, method);
                // Only the "SelectEntry" method is handled; any other method name is logged and
                // ignored, and the return value is always null.
                switch (method)
                {
                    case "SelectEntry":
                        // list[0] must be a PatchCategoryType; otherwise nothing is selected and
                        // the request is dropped without error.
                        if (list.Length > 0 && list[0] is PatchCategoryType)
                        {
                            PatchCategoryType type = (PatchCategoryType)list[0];
                            LANDETROLog.LogInfo("Set preferred category: {0}", type);
                            patchTypes.PreferredPatch_Type = type;

                            patchTypes.EnsureSelection();

                            // A specific patch is preselected only if at least three parameters
                            // were sent and both list[1] (bulletin ID) and list[2] (title) are
                            // strings. With just the category, only the types panel is steered.
                            if (list.Length > 2 && list[1] is string && list[2] is string)
                            {
                                string BID = list[1] as string;
                                string title = list[2] as string;

                                LANDETROLog.LogInfo("Set preferred patch: BID:{0} Title:{1}", BID, title);

                                // Grouping, filtering and sorting are cleared before the preferred
                                // bulletin ID and title are stored, and only then is the preferred
                                // entry selected in the list.
                                patchList.ClearGroupFilterSort();
                                patchList.PreferredPatch_BulletinID = BID;
                                patchList.PreferredPatch_Title = title;

                                patchList.EnsureSelectionPreferred();
                            }
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
            return null;
        }

        /// <summary>
        /// This function launches context specific help.
        /// </summary>
        /// <returns>true if the command was handled by the page,
        /// false if the page doesn't support this command</returns>
        public override bool OnContextHelp()
        {
            ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Main);
            // Returning true tells the caller the page handled the help command itself.
            return true;
        }

        #endregion

        #region Event handlers

        private void SetEventHandlers()
        {
            // A category selection starts the list-load worker, a patch selection fills the
            // details panel, and the three details events resize or extend the layout's bottom
            // panel.
            patchTypes.OnSelectionChanged += new PatchTypeChangedEventHandler(patchTypes_OnSelectionChanged);
            patchList.OnSelectionChanged += new SelectPatchChangedEventHandler(patchList_OnSelectionChanged);
            details.MinimumHeightChanged += new EventHandler(details_MinimumHeightChanged);
            details.HeightChanged += new EventHandler(details_HeightChanged);
            details.CompListVisibleChanged += new EventHandler(details_CompListVisibleChanged);
        }

        /// <summary>
        /// Lets the bottom layout panel extend only while the details panel shows its computer
        /// list.
        /// </summary>
        private void details_CompListVisibleChanged(object sender, EventArgs e)
        {
            this.panelsLayout.BottomContentExtendable = details.CompListVisible;
        }

        private void details_HeightChanged(object sender, EventArgs e)
        {
            this.panelsLayout.BottomContentHeight = details.HeightRequired;
        }

        private void details_MinimumHeightChanged(object sender, EventArgs e)
        {
            this.panelsLayout.BottomContentMinimumHeight = details.MinimumHeightRequired;
        }

        /// <summary>
        /// Event fires when a patch selection changes. Populates the details view 
        /// with the new selection.
        /// </summary>
        /// <param name="e">Holds the selected patch</param>
        private void patchList_OnSelectionChanged(object sender, SelectedPatchChangedEventArgs e)
        {
            // e.SelectedItem is passed through unchecked; FillDetailsForPatch catches and logs any
            // exception its assignments raise.
            FillDetailsForPatch(e.SelectedItem);
        }

        /// <summary>
        /// Event fires when a type selection changes. Populates the patch list panel with patches 
        /// of the new selected type.
        /// </summary>
        /// <param name="e">Holds the selected type</param>
        private void patchTypes_OnSelectionChanged(object sender, PatchTypeChangedEventArgs e)
        {
            LANDETROLog.LogInfo("A type selection changed event was raised. Selection: {0}", e.SelectedType);

            // In case that BackgroundWorkerClass is busy wait until it is done.
            while (workerLoadPachesList.IsBusy)
            {
                System.Threading.Thread.Sleep(5);
                Application.DoEvents();
            }

            if (patchList != null)
            {
                patchList.ClearGroupFilterSort();
            }
            // The list is emptied and disabled, and a progress indicator is shown, until
            // workerLoadPachesList_RunWorkerCompleted enables it again.
            patchList.ClearList();
            patchList.ListViewEnabled = false;
            patchList.ProgressVisible = true;

            // The selected category travels as the worker argument and is cast back to
            // PatchCategoryType in workerLoadPachesList_DoWork.
            workerLoadPachesList.RunWorkerAsync(e.SelectedType);
        }
        #endregion

        #region Private properties

        /// <summary>
        /// Gets the connection object to the results database on the server.
        /// </summary>
        public GenericDbConnection ScanResultsConnection
        {
            get
            {
                // Returns null when Framework is not set yet. Callers then fail on GetDataSet, and
                // their catch blocks log the exception instead of the page crashing.
                if (Framework == null)
                {
                    LANDETROLog.LogWarning("A DBConnection reference was made before the Framework was initialized. Returning null.");
                    return null;
                }
                return Framework.DBConnection;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value cannot end the quoted literal it is formatted
            // into. For example, ab'c becomes ab''c. Null stays null, and String.Format renders
            // null as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Categorizes the scan results.
        /// </summary>
        private void FillTypes()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                this.patchTypes.ClearTypes();

                // The installation ID is escaped once here and then passed as the argument to all
                // four count workers, which format it into their queries.
                String installationID = EscapeSqlLiteral(LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingStrings.MTR_GUID_LANDETRO_INSTALLATION_ID));
                DataSet dataSet = ScanResultsConnection.GetDataSet(String.Format("SELECT Count(*) FROM [CURRENTSELECTION] WHERE [CURRENTSELECTION].[ISSELECTED]=1 AND [CURRENTSELECTION].[INSTALLATIONID]='{0}'", installationID));
                // The query returns one row with one cell, the number of selected computers. A
                // value above 1 switches both the details and list panels into multi-computer
                // mode; 0 or 1 leaves it off.
                int counter = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                if (counter > 1)
                {
                    details.MultiCompSelection = true;
                    patchList.MultiCompSelection = true;
                }
                else
                {
                    details.MultiCompSelection = false;
                    patchList.MultiCompSelection = false;
                }

                // listTypes is emptied before the workers start, so it holds only the counts from
                // this run. The workers add to it concurrently through AddTypeClassMember.
                listTypes.Clear();

                // Run Workers
                workerMissingPatchesCount.RunWorkerAsync(installationID);
                workerMissingServicePacksCount.RunWorkerAsync(installationID);
                workerInstalledPatchesCount.RunWorkerAsync(installationID);
                workerInstalledServicePacksCount.RunWorkerAsync(installationID);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs on the list-load worker's thread. A type of NA only records the category on the
        /// list panel and leaves the four category lists unchanged.
        /// </summary>
        private void FillPatchesForType(PatchCategoryType type)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Fill patches for {0}", type.ToString());
                // The category is stored on the list panel even for NA, so the panel knows which
                // category the coming cache belongs to.
                patchList.currentCategoryType = type;
                
                //If no type was selected (because the scan did not find any patches, for example)
                // then do not try to load any data from the database.
                if (type != PatchCategoryType.NA)
                {
                    LoadDataSelectionFromDB(type);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Fill the Details pane with information and activate services for a selected patch.
        /// </summary>
        /// <param name="patch">Selected patch</param>
        private void FillDetailsForPatch(IPatch patch)
        {
            try
            {
                // Hiding the affected-computers list on each new selection means it never carries
                // over from the previous patch.
                details.SelectedPatch = patch;
                details.AffectedCompListVisible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Loads the patches of the given category from the database.
        /// </summary>
        /// <param name="type">Patch category</param>
        private void LoadDataSelectionFromDB(PatchCategoryType type)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // The selected-computer count is recomputed on every category load, so
                // multi-computer mode reflects the current selection even if it changed after
                // FillTypes ran.
                String installationID = EscapeSqlLiteral(LsapiDotnet.BrandingLsapi.LoadBrandingString(LsapiDotnet.BrandingStrings.MTR_GUID_LANDETRO_INSTALLATION_ID));

                DataSet dataSet = ScanResultsConnection.GetDataSet(String.Format("SELECT Count(*) FROM [CURRENTSELECTION] WHERE [CURRENTSELECTION].[ISSELECTED]=1 AND [CURRENTSELECTION].[INSTALLATIONID]='{0}'", installationID));
                int counter = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                if (counter > 1)
                {
                    details.MultiCompSelection = true;
                    patchList.MultiCompSelection = true;
                }
                else
                {
                    details.MultiCompSelection = false;
                    patchList.MultiCompSelection = false;
                }

                // All four lists are cleared, not just the requested one; a category is reloaded
                // from the database each time it is selected.
                listMissingPatches.Clear();
                listMissingServicePacks.Clear();
                listInstalledPatches.Clear();
                listInstalledServicePacks.Clear();

                // itemIndex is captured by the query's lambda and incremented per row. Because
                // ToList runs the query at once, rows get 0, 1, 2 … in result order.
                int itemIndex = 0;
                // English uses the ...ENAll queries with the installation ID as the only
                // parameter, and LocalizedTitle repeats Title. Other languages use the ...NonENAll
                // queries with the language code as a second parameter and read the localized
                // title from the LTitle column.
                bool isEn = CatPatchesUtils.GetLanguage() == "en";
                List<PatchInfo> patchInfoList = null;
                String query;
                switch (type)
                {
                    case PatchCategoryType.MissingPatches:
                        if (isEn)
                        {
                            query = String.Format(Properties.InternalStrings.QRY_MissingPatchesENAll, installationID);
                        }
                        else
                        {
                            query = String.Format(Properties.InternalStrings.QRY_MissingPatchesNonENAll, installationID, CatPatchesUtils.GetLanguage());
                        }

                        dataSet = ScanResultsConnection.GetDataSet(query);
                        // Each row must supply CompCount as int and BulletinID, Title, Severity,
                        // Date and AppliesToCategory as strings (plus LTitle when not English);
                        // Field<T> throws on a type mismatch, which aborts the load through the
                        // catch below. Severity is parsed into both an enum value and display
                        // text, and Date into a DateTime.
                        patchInfoList = (from dr in dataSet.Tables[0].AsEnumerable()
                                            select new PatchInfo()
                                            {
                                                ParentCategory = PatchCategoryType.MissingPatches,
                                                ItemIndex = itemIndex++,
                                                NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                                                BulletinID = dr.Field<string>("BulletinID"),
                                                Title = dr.Field<string>("Title"),
                                                LocalizedTitle = isEn ? dr.Field<string>("Title") : dr.Field<string>("LTitle"),
                                                DetailsGathered = false,
                                                Severity = CatPatchesUtils.ConvertStringToPatchSeverity(dr.Field<string>("Severity")),
                                                SeverityText = CatPatchesUtils.GetSeverityText(dr.Field<string>("Severity")),
                                                PostedDate = CatPatchesUtils.GetDateTimeFromString(dr.Field<string>("Date")),
                                                AppliesTo = dr.Field<string>("AppliesToCategory")
                                            }
                                            ).ToList<PatchInfo>();
                        // The rows are copied into the category's list, which the completion
                        // handler later hands to the patch list as its cache.
                        foreach (PatchInfo patch in patchInfoList)
                        {
                            listMissingPatches.Add(patch);
                        }
                        LANDETROLog.LogInfo("Added {0} patches to missing patches category", patchInfoList.Count);
                        break;
                    case PatchCategoryType.MissingServicePacks:
                        if (isEn)
                        {
                            query = String.Format(Properties.InternalStrings.QRY_MissingServicePacksENAll, installationID);
                        }
                        else
                        {
                            query = String.Format(Properties.InternalStrings.QRY_MissingServicePacksNonENAll, installationID, CatPatchesUtils.GetLanguage());
                        }
                        dataSet = ScanResultsConnection.GetDataSet(query);
                        itemIndex = 0;
                        patchInfoList = (from dr in dataSet.Tables[0].AsEnumerable()
                                            select new PatchInfo()
                                            {
                                                ParentCategory = PatchCategoryType.MissingServicePacks,
                                                ItemIndex = itemIndex++,
                                                NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                                                BulletinID = dr.Field<string>("BulletinID"),
                                                Title = dr.Field<string>("Title"),
                                                LocalizedTitle = isEn ? dr.Field<string>("Title") : dr.Field<string>("LTitle"),
                                                DetailsGathered = false,
                                                Severity = CatPatchesUtils.ConvertStringToPatchSeverity(dr.Field<string>("Severity")),
                                                SeverityText = CatPatchesUtils.GetSeverityText(dr.Field<string>("Severity")),
                                                AppliesTo = dr.Field<string>("AppliesToCategory"),
                                                PostedDate = CatPatchesUtils.GetDateTimeFromString(dr.Field<string>("Date")),
                                            }
                                            ).ToList<PatchInfo>();
                        foreach (PatchInfo patch in patchInfoList)
                        {
                            listMissingServicePacks.Add(patch);
                        }
                        break;
                    case PatchCategoryType.InstalledPatches:
                        if (isEn)
                        {
                            query = String.Format(Properties.InternalStrings.QRY_InstalledPatchesENAll, installationID);
                        }
                        else
                        {
                            query = String.Format(Properties.InternalStrings.QRY_InstalledPatchesNonEnAll, installationID, CatPatchesUtils.GetLanguage());
                        }

                        dataSet = ScanResultsConnection.GetDataSet(query);

                        patchInfoList = (from dr in dataSet.Tables[0].AsEnumerable()
                                            select new PatchInfo()
                                            {
                                                ParentCategory = PatchCategoryType.InstalledPatches,
                                                ItemIndex = itemIndex++,
                                                NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                                                BulletinID = dr.Field<string>("BulletinID"),
                                                Title = dr.Field<string>("Title"),
                                                LocalizedTitle = isEn ? dr.Field<string>("Title") : dr.Field<string>("LTitle"),
                                                DetailsGathered = false,
                                                Severity = CatPatchesUtils.ConvertStringToPatchSeverity(dr.Field<string>("Severity")),
                                                SeverityText = CatPatchesUtils.GetSeverityText(dr.Field<string>("Severity")),
                                                PostedDate = CatPatchesUtils.GetDateTimeFromString(dr.Field<string>("Date")),
                                                AppliesTo = dr.Field<string>("AppliesToCategory"),
                                            }
                                            ).ToList<PatchInfo>();
                        foreach (PatchInfo patch in patchInfoList)
                        {
                            listInstalledPatches.Add(patch);
                        }
                        LANDETROLog.LogInfo("Added {0} patches to missing patches category", patchInfoList.Count);

                        break;

                    // Service-pack rows in this category get no Severity or SeverityText, so the
                    // query needs no Severity column.
                    case PatchCategoryType.InstalledServicePacks:
                        if (isEn)
                        {
                            query = String.Format(Properties.InternalStrings.QRY_InstalledServicePacksENAll, installationID);
                        }
                        else
                        {
                            query = String.Format(Properties.InternalStrings.QRY_InstalledServicePacksNonENAll, installationID, CatPatchesUtils.GetLanguage());
                        }

                        dataSet = ScanResultsConnection.GetDataSet(query);
                        itemIndex = 0;
                        patchInfoList = (from dr in dataSet.Tables[0].AsEnumerable()
                                            select new PatchInfo()
                                            {
                                                ParentCategory = PatchCategoryType.InstalledServicePacks,
                                                ItemIndex = itemIndex++,
                                                NumberOfAffectedComputers = dr.Field<int>("CompCount"),
                                                BulletinID = dr.Field<string>("BulletinID"),
                                                Title = dr.Field<string>("Title"),
                                                LocalizedTitle = isEn ? dr.Field<string>("Title") : dr.Field<string>("LTitle"),
                                                DetailsGathered = false,
                                                AppliesTo = dr.Field<string>("AppliesToCategory"),
                                                PostedDate = CatPatchesUtils.GetDateTimeFromString(dr.Field<string>("Date")),
                                            }
                                            ).ToList<PatchInfo>();
                        foreach (PatchInfo patch in patchInfoList)
                        {
                            listInstalledServicePacks.Add(patch);
                        }
                        LANDETROLog.LogInfo("Added {0} service packs to installed service packs category", patchInfoList.Count);
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Initialize the panels.
        /// </summary>
        private void InitializePanels()
        {
            try
            {
                // The panel titles come from resources here; they replace the placeholder titles
                // set in InitializeComponent.
                this.panelsLayout.LeftPanelTitle = Properties.Resources.PatchTypes;
                this.panelsLayout.RightPanelTitle = Properties.Resources.PatchList;
                this.panelsLayout.BottomPanelTitle = Properties.Resources.Details;

                this.panelsLayout.LeftPanelContent.Add(patchTypes);
                patchTypes.Dock = DockStyle.Fill;
                this.panelsLayout.RightPanelContent.Add(patchList);
                patchList.Dock = DockStyle.Fill;
                this.panelsLayout.BottomPanelContent.Add(details);
                details.Dock = DockStyle.Fill;
                // Gives the details panel a reference to this page.
                details.TopParent = this;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Checks if no data for show
        /// </summary>
        private void CheckForNoData()
        {
            try
            {
                // An empty listTypes means every count was zero or failed, so the layout is hidden
                // and the no-data panel is brought in front of it; otherwise the layout is shown
                // again.
                if (this.listTypes.Count == 0)
                {
                    this.panelsLayout.Visible = false;
                    this.panelNoData.Visible = true;
                    this.panelNoData.BringToFront();
                }
                else
                {
                    this.panelsLayout.Visible = true;
                    this.panelNoData.Visible = false;
                    this.panelNoData.SendToBack();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Reloads the panels.
        /// </summary>
        private void ReloadFromDB()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // The timestamp is taken when the reload starts, not when it ends, so OnSelect
                // compares the tree's last change against the reload's start time.
                this.lastRefreshTimestamp = DateTime.Now;

                // Clear
                this.patchTypes.ClearTypes();
                this.patchTypes.ListViewEnabled = false;
                this.patchTypes.ProgressVisible = true;
                this.patchList.ClearList();
                this.patchList.ClearGroupFilterSort();
                this.patchList.ListViewEnabled = false;

                panelNoData.Visible = false;
                this.panelsLayout.Visible = true;

                // In case that any of BackgroundWorkerClasses is busy wait until it is done.
                while
                    (
                        workerMissingPatchesCount.IsBusy || workerMissingServicePacksCount.IsBusy || workerInstalledPatchesCount.IsBusy || workerInstalledServicePacksCount.IsBusy || workerLoadPachesList.IsBusy
                    )
                {
                    System.Threading.Thread.Sleep(5);
                    Application.DoEvents();
                }

                // The flag is cleared only after the wait, so the completion handlers of this
                // reload's own workers are allowed to update the panels.
                this.SelectionChanged = false;
                FillTypes();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Fires once, 3000 ms after the last completed list load (see InitializeComponent),
        /// marking the cached list as no longer recent; stopping the timer keeps it from firing
        /// again until the next load restarts it.
        /// </summary>
        private void cachingTTLTimer_Tick(object sender, EventArgs e)
        {
            this.isCacheRecent = false;
            cachingTTLTimer.Stop();
        }
        #endregion

        #region Internal helper methods

        /// <summary>
        /// Called from the count workers' background threads; the lock makes the concurrent adds to
        /// listTypes one at a time. A failed add is logged and the count for that category is lost.
        /// </summary>
        private void AddTypeClassMember(PatchCategoryType TypeName, int Count)
        {
            lock (locker)
            {
                try
                {
                    AddTypeClass type = new AddTypeClass();
                    type.TypeName = TypeName;
                    type.Count = Count;
                    listTypes.Add(type);
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }

        private void workerMissingPatchesCount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the installation ID that FillTypes already escaped.
                string installationID = e.Argument.ToString();
                int Count;

                DataSet dataSet = null;
                // The count queries are the same for every language; only the list loader switches
                // between English and non-English queries.
                dataSet = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_MissingPatchesENCount, installationID));
                Count = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                // A count of 0 adds no entry, so an empty category never appears in the types
                // panel; if all four are empty, CheckForNoData shows the no-data panel.
                if (Count > 0)
                {
                    AddTypeClassMember(PatchCategoryType.MissingPatches, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerMissingServicePacksCount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string installationID = e.Argument.ToString();
                int Count;

                DataSet dataSet = null;
                dataSet = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_MissingServicePacksENCount, installationID));
                Count = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                if (Count > 0)
                {
                    AddTypeClassMember(PatchCategoryType.MissingServicePacks, Count);
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerInstalledPatchesCount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string installationID = e.Argument.ToString();
                int Count;

                DataSet dataSet = null;
                dataSet = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_InstalledPatchesENCount, installationID));
                Count = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                if (Count > 0)
                {
                    AddTypeClassMember(PatchCategoryType.InstalledPatches, Count);
                };
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        private void workerInstalledServicePacksCount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string installationID = e.Argument.ToString();
                int Count;

                DataSet dataSet = null;
                dataSet = Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_InstalledServicePacksENCount, installationID));
                Count = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString());
                if (Count > 0)
                {
                    AddTypeClassMember(PatchCategoryType.InstalledServicePacks, Count);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the count a worker stored for this category and adds it to the types panel; a
        /// category with no entry (zero count or failed query) is skipped.
        /// </summary>
        private void AddTypeToList(PatchCategoryType Type)
        {
            AddTypeClass temp = listTypes.Find(t => t.TypeName == Type);
            if (temp != null)
            {
                this.patchTypes.AddType(temp.TypeName, temp.Count);
            }
        }

        /// <summary>
        /// Shared by all four count workers. BackgroundWorker reports IsBusy as false for the
        /// finishing worker while this handler runs, so the check passes once no count worker is
        /// still running.
        /// </summary>
        private void workerMissingPatchesCount_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!workerMissingPatchesCount.IsBusy && !workerMissingServicePacksCount.IsBusy && !workerInstalledPatchesCount.IsBusy && !workerInstalledServicePacksCount.IsBusy)
            {
                try
                {
                    if (!SelectionChanged)
                    {
                        // Categories are added in this fixed order, whichever worker finished
                        // first, so the types panel keeps a stable order.
                        AddTypeToList(PatchCategoryType.MissingPatches);
                        AddTypeToList(PatchCategoryType.MissingServicePacks);
                        AddTypeToList(PatchCategoryType.InstalledPatches);
                        AddTypeToList(PatchCategoryType.InstalledServicePacks);

                        // The types list is re-enabled and its progress indicator hidden before
                        // EnsureSelection. A selection there fires patchTypes_OnSelectionChanged,
                        // which starts the list-load worker.
                        this.patchTypes.ListViewEnabled = true;
                        this.patchTypes.ProgressVisible = false;
                        this.patchTypes.EnsureSelection();
                        CheckForNoData();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs on a background thread. The category is saved in currentPatchType for the
        /// completion handler before the lists are filled.
        /// </summary>
        private void workerLoadPachesList_DoWork(object sender, DoWorkEventArgs e)
        {
            currentPatchType = (PatchCategoryType)e.Argument;
            FillPatchesForType(currentPatchType);
        }

        private void workerLoadPachesList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load that finishes after a tree change is discarded here; ReloadFromDB clears the
            // flag only once all workers are idle.
            if (!SelectionChanged)
            {
                // Stop followed by Start restarts the 3000 ms countdown, so isCacheRecent stays
                // true for that long after the most recent load.
                isCacheRecent = true;
                cachingTTLTimer.Stop();
                cachingTTLTimer.Start();
                CheckForNoData();

                patchTypes.ListViewEnabled = true;
                patchList.ListViewEnabled = true;

                // Hands the panel the list for the loaded category. For NA no case matches, and
                // PatchesCache keeps its previous value.
                switch (currentPatchType)
                {
                    case PatchCategoryType.MissingPatches:
                        patchList.PatchesCache = listMissingPatches;
                        break;
                    case PatchCategoryType.MissingServicePacks:
                        patchList.PatchesCache = listMissingServicePacks;
                        break;
                    case PatchCategoryType.InstalledPatches:
                        patchList.PatchesCache = listInstalledPatches;
                        break;
                    case PatchCategoryType.InstalledServicePacks:
                        patchList.PatchesCache = listInstalledServicePacks;
                        break;
                }

                // The progress indicator is hidden only after the cache is assigned and a
                // selection ensured, and focus then returns to the types list.
                patchList.EnsureSelection();
                patchList.ProgressVisible = false;
                patchTypes.ListSetFocus();
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes cachingTTLTimer, which was created inside that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Creates the layout, the no-data panel and the 3000 ms cache timer, and
        /// wires all four count workers to the same completion handler while the list worker gets
        /// its own. panelsLayout is added before panelNoData, so CheckForNoData uses BringToFront
        /// and SendToBack to choose which one is on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Patches));
            this.panelNoData = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panelsLayout = new CommonUtils.ThreePanelsLayout();
            this.cachingTTLTimer = new System.Windows.Forms.Timer(this.components);
            this.workerMissingPatchesCount = new System.ComponentModel.BackgroundWorker();
            this.workerMissingServicePacksCount = new System.ComponentModel.BackgroundWorker();
            this.workerInstalledPatchesCount = new System.ComponentModel.BackgroundWorker();
            this.workerInstalledServicePacksCount = new System.ComponentModel.BackgroundWorker();
            this.workerLoadPachesList = new System.ComponentModel.BackgroundWorker();
            this.panelNoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNoData
            // 
            this.panelNoData.BackColor = System.Drawing.Color.White;
            this.panelNoData.Controls.Add(this.labelMessage);
            resources.ApplyResources(this.panelNoData, "panelNoData");
            this.panelNoData.Name = "panelNoData";
            // 
            // labelMessage
            // 
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Tag = "";
            // 
            // panelsLayout
            // 
            this.panelsLayout.BackColor = System.Drawing.Color.White;
            this.panelsLayout.BottomPanelTitle = "<Title>";
            resources.ApplyResources(this.panelsLayout, "panelsLayout");
            this.panelsLayout.HorizontalSplitterPos = 194;
            this.panelsLayout.LeftPanelTitle = "<Title>";
            this.panelsLayout.Name = "panelsLayout";
            this.panelsLayout.RightPanelTitle = "<Title>";
            this.panelsLayout.VerticalSplitterPos = 244;
            // 
            // cachingTTLTimer
            // 
            this.cachingTTLTimer.Interval = 3000;
            this.cachingTTLTimer.Tick += new System.EventHandler(this.cachingTTLTimer_Tick);
            // 
            // workerMissingPatchesCount
            // 
            this.workerMissingPatchesCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerMissingPatchesCount_DoWork);
            this.workerMissingPatchesCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMissingPatchesCount_RunWorkerCompleted);
            // 
            // workerMissingServicePacksCount
            // 
            this.workerMissingServicePacksCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerMissingServicePacksCount_DoWork);
            this.workerMissingServicePacksCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMissingPatchesCount_RunWorkerCompleted);
            // 
            // workerInstalledPatchesCount
            // 
            this.workerInstalledPatchesCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInstalledPatchesCount_DoWork);
            this.workerInstalledPatchesCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMissingPatchesCount_RunWorkerCompleted);
            // 
            // workerInstalledServicePacksCount
            // 
            this.workerInstalledServicePacksCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInstalledServicePacksCount_DoWork);
            this.workerInstalledServicePacksCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMissingPatchesCount_RunWorkerCompleted);
            // 
            // workerLoadPachesList
            // 
            this.workerLoadPachesList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadPachesList_DoWork);
            this.workerLoadPachesList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadPachesList_RunWorkerCompleted);
            // 
            // Patches
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelsLayout);
            this.Controls.Add(this.panelNoData);
            this.Name = "Patches";
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Private components

        /// <summary>
        /// Owns cachingTTLTimer so it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Panel for no data
        /// </summary>
        private Panel panelNoData;

        /// <summary>
        /// Label for no data
        /// </summary>
        private Label labelMessage;

        /// <summary>
        /// Panels layout
        /// </summary>
        private CommonUtils.ThreePanelsLayout panelsLayout;

        /// <summary>
        /// Caching timer
        /// </summary>
        private Timer cachingTTLTimer;

        /// <summary>
        /// The four count workers are started together by FillTypes, each with the escaped
        /// installation ID as its argument.
        /// </summary>
        private BackgroundWorker workerMissingPatchesCount;
        private BackgroundWorker workerMissingServicePacksCount;
        private BackgroundWorker workerInstalledPatchesCount;
        private BackgroundWorker workerInstalledServicePacksCount;
        /// <summary>
        /// Loads the patches of one category; started by patchTypes_OnSelectionChanged with the
        /// category as its argument.
        /// </summary>
        private BackgroundWorker workerLoadPachesList;
        #endregion
    }
}
