/*
 * Loads the page and menu configuration through registered loader services, keeps the resulting
 * page and page-part records, and routes requests, broadcasts, page selection and status-bar calls
 * between plug-in pages and the main form. The constructor registers the loader services.
 * Initialize must then run with the main form and resource manager before any lookup, because
 * BuildData reads icons through the resource manager and selection goes through the form. Plug-in
 * pages are kept as unloaded records and loaded on first lookup by FindPage or FindPagePart. Every
 * id search sets the static findCriteria field just before calling the list's Find with the shared
 * predicate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using FrameworkLib.Communication;
using CalvaTro.Data;
using CalvaTro.Services;
using CalvaTro.UI;
using CalvaTro.Utils;
using System.Runtime.InteropServices;

namespace CalvaTro
{
    /// <summary>
    /// Implements the central controller class which loads and validates the framework configuration 
    /// file and controls the UI of the application.
    /// </summary>
    class Controller : IFramework
    {

        #region Import statements

        /// <summary>
        /// Native entry point returning an integer status. IsLicensed treats zero as licensed and
        /// any other value, or any exception thrown by the call, as not licensed.
        /// </summary>
        [DllImport("lnsslicense.dll", EntryPoint = "CheckData", CallingConvention = CallingConvention.StdCall)]
        private static extern int GetLicenseStatus();

        #endregion

        #region private members

        /// <summary>
        /// Deserialized configuration filled by LoadData through its out parameter. It stays null
        /// until Initialize has loaded it, so BuildData and BuildMainMenu depend on a successful
        /// load.
        /// </summary>
        private Settings settings;
        private FrmMain mainForm;
        /// <summary>
        /// Records for container main pages and plug-in pages from the configuration's Pages
        /// section, in file order. FindPage and GetPages search it, and BroadcastRequest and
        /// UnloadPages iterate it.
        /// </summary>
        private List<PageData> pagesList;
        /// <summary>
        /// Records for page parts from the PageParts section. Each is loaded through the plug-in
        /// loader on first lookup and is selected through its parent page.
        /// </summary>
        private List<PageData> pagesParts;
        public IProductInformation productInformation;
        /// <summary>
        /// Created lazily by the ServicesManager property. The constructor's RegisterServices call
        /// goes through that property, so this field is already set when InitializePage reads it
        /// directly.
        /// </summary>
        private ServicesManager servicesManager;
        private ResourceManager resourceManager = null;
        private IAppInitializer applicationInitializer = null;
        /// <summary>
        /// Key/value store for objects passed between pages. Setting an existing key replaces its
        /// value.
        /// </summary>
        private Dictionary<string, object> sharedObjects;
        /// <summary>
        /// Search key read by both FindPageByIdPredicate overloads. It is static, so all Controller
        /// instances share it, and it must be set immediately before each List.Find call that uses
        /// the predicate.
        /// </summary>
        private static string findCriteria;
        /// <summary>
        /// Created on the first read of DBConnection. The Framework requests that toggle IsChanging
        /// use this field directly rather than the property.
        /// </summary>
        private CommonUtils.GenericDbConnection _DBConnection = null;

        #endregion 

        #region constructor

        /// <summary>
        /// Services are registered before the lists are created. No configuration is read here, so
        /// the page lists stay empty until Initialize runs.
        /// </summary>
        public Controller(IProductInformation productInformation)
        {
            RegisterServices();

            this.pagesList = new List<PageData>();
            this.pagesParts = new List<PageData>();
            this.productInformation = productInformation;
            this.sharedObjects = new Dictionary<string, object>();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns false without building any page records when the configuration file cannot be
        /// loaded. On success the records exist, but no plug-in DLL has been loaded yet.
        /// </summary>
        public bool Initialize(FrmMain mainForm, ResourceManager resManager, IAppInitializer applicationInitializer)
        {
            NorveRio.LANDETROLog.LogInfo("Initializing...");

            // The form, resource manager and initializer are stored first because BuildData loads
            // page icons through the resource manager.
            this.mainForm = mainForm;
            this.resourceManager = resManager;
            this.applicationInitializer = applicationInitializer;

            NorveRio.LANDETROLog.LogInfo("Loading configuration file...");

            // read xml file with modules configuration
            if (!LoadData())
            {
                NorveRio.LANDETROLog.LogError("Failed to load modules configuration file!");

                return false;
            }

            NorveRio.LANDETROLog.LogInfo("Loading plug-ins...");

            // load modules from the configuration
            BuildData();

            // Gives the form's pages control a back reference to this controller once the page
            // records exist.
            this.mainForm.pagesControl.Framework = this;

            NorveRio.LANDETROLog.LogInfo("Initialized successfully.");

            return true;
        }

        public CommonUtils.GenericDbConnection DBConnection
        {
            get
            {
                // Lazy creation: on first access the connection gets this controller as its
                // framework. The same instance is returned afterwards.
                if (_DBConnection == null)
                {
                    _DBConnection = new CommonUtils.GenericDbConnection(null);
                    _DBConnection.Framework = this;
                }
                return _DBConnection;
            }
        }

        #endregion

        #region IFramework members

        /// <summary>
        /// Walks main form, pages control and tree control in that order. At the first null link it
        /// logs which link is missing and returns null, so callers must check the result.
        /// </summary>
        public IComputerTree ComputersTree
        {
            get
            {
                if (this.mainForm == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the computers tree reference before the main form was initialized!");
                    return null;
                }
                if (this.mainForm.pagesControl == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the computers tree reference before the pagesControl was initialized!");
                    return null;
                }
                if (this.mainForm.pagesControl.compsTreeControl == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the computers tree reference before it being initialized!");
                    return null;
                }
                return this.mainForm.pagesControl.compsTreeControl;
            }
        }

        /// <summary>
        /// Same null-checked chain as ComputersTree, ending at the pages control's search bar
        /// instead of the tree control.
        /// </summary>
        public ISearchBar SearchBar
        {
            get
            {
                if (this.mainForm == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the search bar reference before the main form was initialized!");
                    return null;
                }
                if (this.mainForm.pagesControl == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the search bar reference before the pagesControl was initialized!");
                    return null;
                }
                if (this.mainForm.pagesControl.searchBar == null)
                {
                    NorveRio.LANDETROLog.LogError("A request was made to access the search bar reference before it being initialized!");
                    return null;
                }
                return this.mainForm.pagesControl.searchBar;
            }
        }      

        /// <summary>
        /// Creates the manager on first access. Later reads return the same instance along with the
        /// services registered on it.
        /// </summary>
        public ServicesManager ServicesManager
        {
            get
            {
                if (this.servicesManager == null)
                {
                    this.servicesManager = new ServicesManager();
                }

                return this.servicesManager;
            }
        }

        /// <summary>
        /// Checks the product license and tells whether this system is licensed or not
        /// </summary>
        public bool IsLicensed
        {
            get
            {
                try
                {
                    // Any exception from the native call, including a library that cannot be
                    // loaded, lands in the catch below and counts as unlicensed.
                    int isLicensed = GetLicenseStatus();
                    // 0 means it is licensed, anything else, means not licensed
                    return (isLicensed == 0) ? true : false;
                }
                catch (Exception ex)
                {
                    NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                    // if a problem occurs during licensing interpret that system isn't licensed but not throw the exception up.
                    return false;
                }
            }
        }
        /// <summary>
        /// Looks up a page part and loads its plug-in if that has not happened yet. Returns null
        /// for unknown ids and for parts whose plug-in did not become a PageControl.
        /// </summary>
        public PageControl GetPagePart(string id)
        {
            return this.FindPagePart(id);
        }

        /// <summary>
        /// Overload that always allows the recipient's plug-in to be loaded on demand.
        /// </summary>
        public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, params object[] list)
        {
            return this.SendRequest(senderId, recipientId, method, bringToFront, true, list);
        }

        /// <summary>
        /// Routes a request to one page or page part and returns that recipient's OnRequest result.
        /// It returns null when no recipient handles it or when any exception is thrown, which is
        /// logged and swallowed. A recipient id may carry a backslash path: only its first segment
        /// picks the page, while the full id is handed to the page.
        /// </summary>
        public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, bool loadPlugin, params object[] list)
        {
            NorveRio.LANDETROLog.LogInfo(">>");

            object returnValue = null;

            try
            {
                NorveRio.LANDETROLog.LogInfo("Request params. Sender: '{0}', Recipient: '{1}', Method: '{2}', BringToFrond: {3}",
                    senderId, recipientId, method, bringToFront);

                // Framework requests are matched either by method name or, when method is "from
                // framework", by the first argument containing the command text. For example,
                // method "from framework" with list[0] "ReloadTree now" reloads the tree. Only the
                // first matching branch runs, and the result is always null.
                if (recipientId == "Framework")
                {
                    NorveRio.LANDETROLog.LogInfo("This message is for the framework itself.");

                    if (method == "ReloadTree" ||
                        (method == "from framework" && list.Length > 0 && list[0] is string && ((list[0] as string).Contains("ReloadTree"))))
                    {
                        NorveRio.LANDETROLog.LogInfo("Call Reload from db.");

                        //call reload
                        ComputersTree.ReloadFromDB();
                    }
                    else if (method == "DBChangeStarted" ||
                        (method == "from framework" && list.Length > 0 && list[0] is string && ((list[0] as string).Contains("DBChangeStarted"))))
                    {
                        NorveRio.LANDETROLog.LogInfo("DB change has started...");

                        // This assignment goes to the field, not the lazy property, so it only
                        // takes effect once DBConnection has been read. While the field is null
                        // the assignment throws into the catch below.
                        this._DBConnection.IsChanging = true;
                    }
                    else if (method == "DBChangeEnded" ||
                        (method == "from framework" && list.Length > 0 && list[0] is string && ((list[0] as string).Contains("DBChangeEnded"))))
                    {
                        NorveRio.LANDETROLog.LogInfo("DB change has ended...");

                        this._DBConnection.IsChanging = false;
                    }

                    NorveRio.LANDETROLog.LogInfo("<<");
                    return returnValue;
                }

                // Example: recipient "Reports\Summary" picks the page "Reports", while
                // "Reports\Summary" is still passed as the recipient to OnRequest so the page can
                // route the remaining segment.
                string origRecipientId = recipientId;
                string[] parts = recipientId.Split(new char[] { '\\' });
                if (parts.Length == 0)
                {
                    NorveRio.LANDETROLog.LogWarning("No recipient!. Unable to send request.");

                    NorveRio.LANDETROLog.LogInfo("<<");
                    return null;
                }

                // set module to service as recipient
                recipientId = parts[0];
                NorveRio.LANDETROLog.LogInfo("Recipient identified as: '{0}'", recipientId);

                // Selection runs before the lookup below. SelectPage's own FindPage loads the
                // plug-in, so a brought-to-front page is loaded even when loadPlugin is false. The
                // page is also added to the back/forward history.
                if (bringToFront)
                {
                    NorveRio.LANDETROLog.LogInfo("Page must be brought to front. Selecting page...");
                    // select page
                    SelectPage(recipientId);
                    AddPageToHistory(recipientId);

                    NorveRio.LANDETROLog.LogInfo("Page selected.");
                }

                // find page
                Control page = FindPage(recipientId, loadPlugin);
                if (page != null)
                {
                    if (page is PageControl)
                    {
                        returnValue = (page as PageControl).OnRequest(senderId, origRecipientId, method, list);
                    }

                    if (page is EmptyPageControl)
                    {
                        // EmptyPageControl recipients receive the method prefixed with "@" when
                        // the page was brought to front, so "select" becomes "@select".
                        // PageControl recipients always get the method unchanged.
                        returnValue = (page as EmptyPageControl).OnRequest(senderId, origRecipientId, bringToFront ? "@" + method : method, list);
                    }
                }
                else
                {
                    // maybe it's a page part
                    page = FindPagePart(recipientId, loadPlugin);
                    if (page != null && page is PageControl)
                    {
                        returnValue = (page as PageControl).OnRequest(senderId, origRecipientId, method, list);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return returnValue;
        }    

        /// <summary>
        /// Lets the framework react first, then delivers the request to every loaded page and page
        /// part. Records whose plug-in has not been loaded are skipped rather than loaded. Each
        /// recipient's exception is caught and logged so one failure does not stop delivery to the
        /// rest.
        /// </summary>
        public void BroadcastRequest(string senderId, string method, params object[] list)
        {
            NorveRio.LANDETROLog.LogInfo("Broadcasting request '{0}' from '{1}'...", method, senderId);

            try
            {
                // Only RefreshOnDBChanged has a framework reaction. The tree is reloaded before
                // any page receives the message.
                switch (method)
                {
                    case "RefreshOnDBChanged":
                        {
                            NorveRio.LANDETROLog.LogInfo("Reloading tree...");

                            // Refresh the tree first.
                            this.ComputersTree.ReloadFromDB();

                            NorveRio.LANDETROLog.LogInfo("Framework reaction finished. Forwarding message...");

                            break;
                        }
                }

                // dispatch message to pages
                foreach (PageData page in this.pagesList)
                {
                    // IsInitialized is also set after a failed plug-in load. The type check below
                    // limits delivery to records whose control is a PageControl or an
                    // EmptyPageControl.
                    if (page.IsInitialized)
                    {
                        if (page.Control is PageControl || page.Control is EmptyPageControl)
                        {
                            try
                            {
                                if (page.Control is PageControl)
                                {
                                    NorveRio.LANDETROLog.LogInfo("Sending request to {0}", (page.Control as PageControl).ID);

                                    (page.Control as PageControl).OnRequest(senderId, page.BasicData.ID, method, list);
                                }
                                else
                                {
                                    NorveRio.LANDETROLog.LogInfo("Sending request to {0}", (page.Control as EmptyPageControl).ID);

                                    (page.Control as EmptyPageControl).OnRequest(senderId, page.BasicData.ID, method, list);
                                }
                            }
                            catch (Exception exb)
                            {
                                NorveRio.LANDETROLog.LogError("{0}", exb.Message);
                            }
                        }
                    }
                }

                // dispatch message to page parts
                foreach (PageData page in this.pagesParts)
                {
                    // Only page parts loaded as PageControl receive broadcasts; other parts are
                    // skipped.
                    if (page.IsInitialized && page.Control is PageControl)
                    {
                        NorveRio.LANDETROLog.LogInfo("Sending request to {0}",
                            (page.Control as PageControl).ID);

                        try
                        {
                            (page.Control as PageControl).OnRequest(senderId, page.BasicData.ID, method, list);
                        }
                        catch (Exception e)
                        {
                            NorveRio.LANDETROLog.LogError(e.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.LANDETROLog.LogInfo("Broadcasting done.");
        }

        /// <summary>
        /// These status and note-bar calls forward straight to the main form, so they need
        /// Initialize to have set it.
        /// </summary>
        public void SetStatusBar(string text, int progress, bool marquee)
        {
            this.mainForm.SetStatus(text, progress, marquee);
        }

        public void SetStatusBarEx(string text, byte section)
        {
            this.mainForm.SetStatusEx(text, section);
        }

        public void ShowBottomNoteBar(string text, BottomNoteType type, EventHandler handler)
        {
            this.mainForm.ShowBottomNoteBar(text, type, handler);
        }

        public void HideBottomNoteBar()
        {
            this.mainForm.HideBottomNoteBar();
        }

        public void GetBottomNoteBarInfo(out bool Visible, out string Text, out BottomNoteType Type)
        {
            this.mainForm.GetBottomNoteBarInfo(out Visible, out Text, out Type);
        }

        /// <summary>
        /// Adds the value or overwrites it. A null key makes the dictionary throw.
        /// </summary>
        public void SetSharedObject(string key, object value)
        {
            this.sharedObjects[key] = value;
        }

        /// <summary>
        /// A missing key raises KeyNotFoundException inside the dictionary, which the catch turns
        /// into null. A stored null and an absent key therefore look the same to callers.
        /// </summary>
        public object GetSharedObject(string key)
        {
            try
            {
                return this.sharedObjects[key];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Changes only the first context-menu item whose Name matches, searching nested
        /// drop-downs; the main menu strip is not touched. Hiding an item can leave two separators
        /// adjacent, so all separators in the drop-down are first shown again, and then the earlier
        /// of two neighbouring separators is hidden.
        /// </summary>
        public void SetMenuItemState(string id, bool enabled, bool visible)
        {
            ToolStripItem[] items = this.mainForm.appContextMenu.Items.Find(id, true);
            if (items.Length > 0)
            {
                // Available holds the set state even while the menu is closed, unlike Visible,
                // which is why the neighbour scans below test Available.
                items[0].Available = visible;
                items[0].Enabled = enabled;

                // This assumes the item is a menu item with a parent menu item. A top-level item
                // leaves mnu null and has no separators to adjust.
                ToolStripMenuItem mnu = items[0].OwnerItem as ToolStripMenuItem;
                if (mnu == null)
                    return;

                // make all separators visible, always
                foreach (ToolStripItem mnuItem in mnu.DropDownItems)
                {
                    if (mnuItem is ToolStripSeparator)
                    {
                        // Setting Visible to true restores separators that earlier calls to this
                        // method hid.
                        mnuItem.Visible = true;
                    }
                }

                // if not visible (e.g. hide item), find adjacent separators and hide one of them
                if (!visible)
                {
                    // Hidden neighbours are skipped, so before and after are the nearest
                    // still-available items. Example: with items Sep, A (hidden), X (being
                    // hidden), Sep, the scans give before = first Sep and after = last Sep, and
                    // the first Sep is hidden.
                    ToolStripItem before = null;
                    ToolStripItem after = null;

                    // find previous item in group (to see if is a separator)
                    for (int i = mnu.DropDownItems.IndexOf(items[0]) - 1; i >= 0; i--)
                    {
                        if (mnu.DropDownItems[i].Available)
                        {
                            before = mnu.DropDownItems[i];
                            break;
                        }
                    }

                    // find next item in group (to see if is a separator)
                    for (int i = mnu.DropDownItems.IndexOf(items[0]) + 1; i < mnu.DropDownItems.Count; i++)
                    {
                        if (mnu.DropDownItems[i].Available)
                        {
                            after = mnu.DropDownItems[i];
                            break;
                        }
                    }

                    // if both neighbours are separators, hide the previous one
                    if (before != null && after != null &&
                        before is ToolStripSeparator && after is ToolStripSeparator)
                    {
                        // Hiding the earlier one leaves a single separator between the groups
                        // around the hidden item.
                        before.Available = false;
                    }
                }
            }
        }

        public void SetStatusBarSaveImage(bool visible)
        {
            this.mainForm.SetStatusSaveImage(visible);
        }

        public void RefreshMainFormTitle()
        {
            // The title comes only from the product's short name; nothing page-specific is added.
            this.mainForm.Text = this.productInformation.ShortName;
        }

        /// <summary>
        /// Adds current page to the back/forward navigation history.
        /// </summary>
        /// <param name="id">Page ID to add in the history</param>
        public void AddPageToHistory(string id)
        {
            // Delegates to the main form, which owns the back/forward history.
            this.mainForm.AddPageToHistory(id);
        }

        /// <summary>
        /// Adds the specified history entry to the back/forward navigation history.
        /// </summary>
        /// <param name="histEntry">History entry to add in the history</param>
        public void AddPageToHistory(HistoryEntry histEntry)
        {
            this.mainForm.AddPageToHistory(histEntry);
        }

        #endregion

        #region private members

        /// <summary>
        /// Registers all required services for loading 
        /// data from an xml and initialize pages.
        /// </summary>
        private void RegisterServices()
        {
            // register service
            this.ServicesManager.RegisterService(typeof(DataLoaderService));
            // Both loader services must be registered before LoadData and BuildData ask the
            // manager for them by type.
            this.ServicesManager.RegisterService(typeof(PluginLoaderService));
        }

        /// <summary>
        /// Load the configuration file containing the modules data for the application.
        /// </summary>
        /// <returns></returns>
        private bool LoadData()
        {
            // The file name is appended to the product's data path with a backslash. The settings
            // field is filled through the out parameter, and the bool result is passed on to
            // Initialize.
            DataLoaderService dataLoader = (DataLoaderService)this.ServicesManager.GetService(typeof(DataLoaderService));
            return dataLoader.LoadData(productInformation.DataPath + @"\toolcfg_frameworkConfig.xml", out settings);
        }

        /// <summary>
        /// Builds the data from the settings file.
        /// </summary>
        private void BuildData()
        {
            // Rebuilds both record lists from the loaded settings. The lists are cleared first so
            // a repeated call does not duplicate records. Plug-ins are only described here, not
            // loaded.
            NorveRio.LANDETROLog.LogInfo(">>");

            // clean current data
            this.pagesList.Clear();
            this.pagesParts.Clear();

            NorveRio.LANDETROLog.LogInfo("Loading pages...");

            PluginLoaderService pluginLoader = (PluginLoaderService)this.ServicesManager.GetService(typeof(PluginLoaderService));

            PageData pageData;
            foreach (SettingsConfigurationModule module in this.settings.Configuration.Pages)
            {
                // A module with a DLL becomes a lazily loaded plug-in page. A module without one
                // becomes a container main page, created immediately with its PagesControl.
                if (!string.IsNullOrEmpty(module.dll))
                {
                    NorveRio.LANDETROLog.LogInfo("Loading page '{0}'...", module.id);

                    // create plugin data
                    pageData = this.BuildPageData(module, pluginLoader);

                    // add to the list
                    this.pagesList.Add(pageData);
                }
                else
                {
                    NorveRio.LANDETROLog.LogInfo("Loading main page '{0}'...", module.id);

                    this.pagesList.Add(CreateMainPage(module.id, module.caption, module.icon));
                }

            }

            NorveRio.LANDETROLog.LogInfo("Loading page parts...");

            PageData pageDataPart;
            // Every page part is built as a plug-in record, with no check on its dll entry.
            foreach (SettingsConfigurationModule module in this.settings.Configuration.PageParts)
            {
                NorveRio.LANDETROLog.LogInfo("Loading page part '{0}'...", module.id);

                // create plugin data
                pageDataPart = this.BuildPageData(module, pluginLoader);

                // add to the list
                this.pagesParts.Add(pageDataPart);
            }

            NorveRio.LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Builds a new PageData object based on the data read from the settings file
        /// </summary>
        /// <param name="module"></param>
        /// <param name="loaderService"></param>
        /// <returns></returns>
        private PageData BuildPageData(SettingsConfigurationModule module, PluginLoaderService loaderService)
        {
            NorveRio.LANDETROLog.LogInfo("Building page for: " + module.dll);
            // The record starts unloaded with no control. Its DLL is loaded only when FindPage or
            // FindPagePart first asks for it with initialization enabled.
            PageData pageData = new PageData();
            pageData.BasicData.ID = module.id;
            pageData.BasicData.Caption = module.caption;
            pageData.BasicData.ParentID = module.parent;
            pageData.PageControl = null;
            pageData.IsInitialized = false;
            pageData.PageDll = module.dll;

            // Icons are optional; an empty name leaves the record's icon unset.
            if (!string.IsNullOrEmpty(module.icon))
                pageData.BasicData.Icon = LoadIcon(module.icon);

            return pageData;
        }

        private Icon LoadIcon(string name)
        {
            // Uses the resource manager given to Initialize, so this must not run before
            // Initialize. A missing name gives null, and a resource that is not an Icon makes the
            // cast throw.
            object o = resourceManager.GetObject(name);
            return (Icon)o;
        }

        public string LoadString(string name)
        {
            // Passes the current thread's UI culture explicitly. An unknown name returns null, and
            // a non-string resource makes the cast throw.
            object o = resourceManager.GetObject(name, Thread.CurrentThread.CurrentUICulture);
            return (string)o;
        }

        /// <summary>
        /// Creates a PageData object containing a PagesControl, mainly used for 
        /// creating the parent main pages 
        /// </summary>
        /// <param name="id">id of main page</param>
        /// <param name="caption">caption of main page</param>
        /// <param name="icon">resource name of the main page icon</param>
        /// <returns></returns>
        private PageData CreateMainPage(string id, string caption, string icon)
        {
            NorveRio.LANDETROLog.LogInfo("Creating main page '{0}' with caption: '{1}'", id, caption);

            // The container control is built up front, and its record is marked initialized, so
            // lookups never try to load a DLL for it. The empty PageDll reflects that.
            PagesControl control = new PagesControl();
            control.IsMainBar = false;
            control.Framework = this;
            control.Caption = caption;
            control.ID = id;

            PageData pageData = new PageData();
            pageData.BasicData.ID = id;
            pageData.BasicData.Caption = caption;
            pageData.IsInitialized = true;
            pageData.PageDll = "";
            pageData.PagesControl = control;

            if (!string.IsNullOrEmpty(icon))
                pageData.BasicData.Icon = LoadIcon(icon);

            return pageData;
        }

        /// <summary>
        /// Initializes a page dll. The given pagedata object is initialized with the control returned by the page
        /// 
        ///  The dll is loaded from the Home path.
        /// </summary>
        /// <param name="page">page object to initialize</param>
        private void InitializePage(PageData page)
        {
            // Loads the DLL from the home path and wires the returned plug-in to this controller
            // as either a PageControl or an EmptyPageControl. It copies the record's id and parent
            // id into the plug-in and calls OnLoad after that wiring. IsInitialized is set even
            // when the load returns null or another type, so a failed plug-in is not retried on
            // later lookups.
            NorveRio.LANDETROLog.LogInfo(">>");

            NorveRio.LANDETROLog.LogInfo("Loading plugin {0}...", page.PageDll);

            PluginLoaderService pluginLoaderService = this.servicesManager.GetService(typeof(PluginLoaderService)) as PluginLoaderService;

            IPage pluginBase = pluginLoaderService.LoadPlugin(productInformation.HomePath + "\\" + page.PageDll);
            if (pluginBase != null)
            {
                if (pluginBase is PageControl)
                {
                    page.PageControl = pluginBase as PageControl;
                    // Framework, ID and MainPageId are in place before OnLoad runs, so the plug-in
                    // can already use them while loading.
                    page.PageControl.Framework = this;
                    page.PageControl.ID = page.BasicData.ID;
                    page.PageControl.MainPageId = page.BasicData.ParentID;

                    NorveRio.LANDETROLog.LogInfo("Plugin initialized as PageControl.");

                    // page has been loaded successfully
                    page.PageControl.OnLoad();
                }
                else if (pluginBase is EmptyPageControl)
                {
                    page.EmptyPageControl = pluginBase as EmptyPageControl;
                    page.EmptyPageControl.Framework = this;
                    page.EmptyPageControl.ID = page.BasicData.ID;
                    page.EmptyPageControl.MainPageId = page.BasicData.ParentID;

                    NorveRio.LANDETROLog.LogInfo("Plugin initialized as EmptyPageControl.");

                    // page has been loaded successfully
                    page.EmptyPageControl.OnLoad();
                }
            }
            else
            {
                NorveRio.LANDETROLog.LogInfo("Plugin failed to initialize.");
            }

            page.IsInitialized = true;

            NorveRio.LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Returns all main pages read from the settings file without initializing them
        /// </summary>
        /// <returns></returns>
        public List<BasicPageData> GetPages()
        {
            // A null argument selects only records whose ParentID is null.
            return this.GetPages(null);
        }

        /// <summary>
        /// Returns all pages registered under a main page without initializing them
        /// </summary>
        /// <param name="mainPageId">main page id</param>
        /// <returns></returns>
        public List<BasicPageData> GetPages(string mainPageId)
        {
            // Compares ParentID by string equality and returns the records' BasicData objects in
            // configuration order, without loading any plug-in.
            List<BasicPageData> pages = new List<BasicPageData>();
            foreach (PageData page in this.pagesList)
            {
                if (page.BasicData.ParentID == mainPageId)
                {
                    pages.Add(page.BasicData);
                }
            }

            return pages;
        }

        /// <summary>
        /// Finds and initializes a page with a given id and returns its handle
        /// </summary>
        /// <param name="id">page id</param>
        /// <returns></returns>
        public Control FindPage(string id)
        {
            return this.FindPage(id, true);
        }

        /// <summary>
        /// Finds a page by id and initialize it if required
        /// </summary>
        /// <param name="id">page id</param>
        /// <param name="initialize">whether to initialize the page or not</param>
        /// <returns></returns>
        public Control FindPage(string id, bool initialize)
        {
            // Must be set before Find because FindPageByIdPredicate reads this static field. The
            // first record with a matching ID wins, so a duplicate id shadows later entries.
            findCriteria = id;

            PageData page = this.pagesList.Find(FindPageByIdPredicate);
            if (page != null)
            {
                // Each record is loaded at most once, because InitializePage always sets
                // IsInitialized.
                if (initialize && !page.IsInitialized)
                    this.InitializePage(page);

                return page.Control;
            }
            else
                return null;
        }

        /// <summary>
        /// Finds and initializes a page part with a given id and returns its handle 
        /// </summary>
        /// <param name="id">page part id</param>
        /// <returns></returns>
        public PageControl FindPagePart(string id)
        {
            return this.FindPagePart(id, true);
        }

        /// <summary>
        /// Finds a page part by id and initialize it if required
        /// </summary>
        /// <param name="id">page part id</param>
        /// <param name="initialize">whether to initialize the page part or not</param>
        /// <returns></returns>
        public PageControl FindPagePart(string id, bool initialize)
        {
            findCriteria = id;

            // Page parts are searched in their own list; this does not consult the page list.
            PageData page = this.pagesParts.Find(FindPageByIdPredicate);
            if (page != null)
            {
                if (initialize && !page.IsInitialized)
                    this.InitializePage(page);

                // Only the PageControl slot is returned, so a part whose plug-in became an
                // EmptyPageControl yields null here.
                return page.PageControl;
            }
            else
                return null;
        }

        /// <summary>
        /// Selects the page with the given id.
        /// </summary>
        /// <param name="id">id of page to select</param>
        public void SelectPage(string id)
        {
            this.SelectPage(id, null);
        }

        /// <summary>
        /// Selects a page through its parent when it has one: the parent container is selected on
        /// the main form first, then asked to select the child. Ids not found among pages are
        /// passed to SelectPagePart. initializeData is forwarded to every selection call.
        /// </summary>
        public void SelectPage(string id, string initializeData)
        {
            NorveRio.LANDETROLog.LogInfo(">>");

            // FindPage with initialization loads the plug-in, so MainPageId is already filled in
            // by InitializePage below.
            Control control = this.FindPage(id);
            if (control != null)
            {
                NorveRio.LANDETROLog.LogInfo("Found page with id {0}. Trying to select it...", id);

                if (control is PageControl)
                {
                    NorveRio.LANDETROLog.LogInfo("This page is a PageControl...");

                    PageControl page = (PageControl)control;
                    if (!string.IsNullOrEmpty(page.MainPageId))
                    { //select main page first
                        NorveRio.LANDETROLog.LogInfo("Page has a parent: {0}. Selecting the parent first...", page.MainPageId);

                        // The parent container is found through the same page list, then the form
                        // switches to it before it selects the child.
                        PagesControl mainPage = FindPage(page.MainPageId) as PagesControl;
                        this.mainForm.SelectPage(page.MainPageId, initializeData);

                        NorveRio.LANDETROLog.LogInfo("Parent selected. Selecting page ...");

                        mainPage.SelectPage(id, initializeData);
                    }
                    else
                    {
                        this.mainForm.SelectPage(id, initializeData);
                    }
                }
                else if (control is EmptyPageControl)
                {
                    NorveRio.LANDETROLog.LogInfo("This page is an EmptyPageControl...");

                    EmptyPageControl page = (EmptyPageControl)control;
                    if (!string.IsNullOrEmpty(page.MainPageId))
                    { //select main page first
                        NorveRio.LANDETROLog.LogInfo("Page has a parent: {0}. Selecting the parent first...", page.MainPageId);

                        PagesControl mainPage = FindPage(page.MainPageId) as PagesControl;
                        this.mainForm.SelectPage(page.MainPageId, initializeData);

                        NorveRio.LANDETROLog.LogInfo("Parent selected. Selecting page ...");

                        mainPage.SelectPage(id, initializeData);
                    }
                    else
                    {
                        this.mainForm.SelectPage(id, initializeData);
                    }
                }
                else if (control is PagesControl)
                {
                    // A container main page has no parent and is selected directly on the form.
                    NorveRio.LANDETROLog.LogInfo("This page is a parent PagesControl. Selecting...");

                    // must be a parent page
                    this.mainForm.SelectPage(id, initializeData);
                }

                NorveRio.LANDETROLog.LogInfo("Page selected.");
            }
            else
            {
                // Ids missing from the page list are tried as page parts, whose selection goes
                // through their parent page.
                NorveRio.LANDETROLog.LogInfo("Unable to find page with id {0}. It maybe a PagePart. Forwarding request...", id);

                // maybe we have a page part here?
                // if so select its parent and then select the page
                this.SelectPagePart(id);
            }

            NorveRio.LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Selects a page part by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool SelectPagePart(string id)
        {
            // Finds the part's record without loading it, selects its parent page with the part id
            // as initialize data, then asks the parent to show the part. Returns true only when
            // the parent resolves to an IPage.
            NorveRio.LANDETROLog.LogInfo(">>");

            bool returnValue = false;

            findCriteria = id;

            NorveRio.LANDETROLog.LogInfo("Trying to find PagePart with ID {0}...", id);

            // find page part
            PageData page = this.pagesParts.Find(FindPageByIdPredicate);
            if (page != null)
            {
                NorveRio.LANDETROLog.LogInfo("PagePart with ID {0} found. Trying to find its parent {1}...",
                    id, page.BasicData.ParentID);

                // find its parent page and select it
                IPage parentPage = FindPage(page.BasicData.ParentID) as IPage;
                // The parent lookup goes through FindPage, which loads the parent plug-in if
                // needed and overwrites findCriteria. The part record found above is unaffected by
                // that.
                if (parentPage != null)
                {
                    NorveRio.LANDETROLog.LogInfo("PagePart parent found. Selecting parent...");

                    // found, select parent
                    this.SelectPage(parentPage.ID, id);

                    NorveRio.LANDETROLog.LogInfo("Selecting page part...");

                    // select page
                    parentPage.SelectPagePart(id);

                    returnValue = true;

                    NorveRio.LANDETROLog.LogInfo("Page part selected...");
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("PagePart parent not found...");
                }
            }
            else
            {
                NorveRio.LANDETROLog.LogWarning("PagePart not found...");
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return returnValue;
        }

        /// <summary>
        /// Retrieves an IPage reference
        /// </summary>
        /// <param name="id">the id of the page we are looking for</param>
        /// <returns></returns>
        public IPage GetPage(string id)
        {
            // Returns the found page as IPage according to its concrete type. Unknown ids fall
            // back to page parts. A page whose control is none of the three types gives null.
            Control control = this.FindPage(id);
            if (control != null)
            {
                if (control is PageControl)
                {
                    return control as PageControl;
                }
                else if (control is EmptyPageControl)
                {
                    return control as EmptyPageControl;
                }
                else if (control is PagesControl)
                {
                    return control as PagesControl;
                }
            }
            else
                return this.GetPagePart(id); //maybe he requested a pagePart

            return null;
        }

        /// <summary>
        /// Calls OnClose on each loaded plug-in page in the page list. Page parts are not closed
        /// here, and all records stay in the lists.
        /// </summary>
        public void UnloadPages()
        {
            foreach (PageData page in this.pagesList)
            {
                if (page.PageControl != null)
                    page.PageControl.OnClose();

                if (page.EmptyPageControl != null)
                    page.EmptyPageControl.OnClose();
            }
        }

        /// <summary>
        /// Exact, case-sensitive ID match against the shared findCriteria value.
        /// </summary>
        private static bool FindPageByIdPredicate(PageData data)
        {
            return data.BasicData.ID == findCriteria;
        }

        /// <summary>
        /// Same match for lists of BasicPageData.
        /// </summary>
        private static bool FindPageByIdPredicate(BasicPageData data)
        {
            return data.ID == findCriteria;
        }

        internal IAppInitializer AppInitializer
        {
            get
            {
                return this.applicationInitializer;
            }
        }

        #endregion

        #region build menu

        /// <summary>
        /// Clears both menus and rebuilds them from the configuration. Each configured item is
        /// added twice, as separate ToolStripMenuItems, once to the main menu strip and once to the
        /// context menu. Items are added in configuration order, so a parent must come before its
        /// children, or the child is logged and dropped.
        /// </summary>
        public void BuildMainMenu()
        {
            mainForm.appContextMenu.Items.Clear();
            mainForm.MainMenuStrip.Items.Clear();

            if (this.settings.Configuration.MenuItems == null)
                return;

            foreach (SettingsConfigurationMenuItem menuItem in this.settings.Configuration.MenuItems)
            {
                // beginGroup counts only when the optional field was present in the file. Example:
                // beginGroupSpecified true with beginGroup 1 puts a separator before the item; any
                // other case starts no group.
                AddMainMenuItem(menuItem.id,
                    new MenuActionData(menuItem.action, menuItem.parameters, menuItem.moduleId),
                    menuItem.parent, menuItem.caption,
                    (menuItem.beginGroupSpecified ? menuItem.beginGroup == 1 : false),
                    menuItem.shortcut);


                AddContextMenuItem(menuItem.id,
                               new MenuActionData(menuItem.action, menuItem.parameters, menuItem.moduleId),
                               menuItem.parent, menuItem.caption,
                               (menuItem.beginGroupSpecified ? menuItem.beginGroup == 1 : false),
                               menuItem.shortcut);

            }
        }

        /// <summary>
        /// Creates a menu item that carries its action in Tag, so menuItem_Click can recover it.
        /// Items whose action type is None get no click handler.
        /// </summary>
        private void AddMainMenuItem(string key, MenuActionData action, string parent, string caption, bool startsGroup, string shortcut)
        {
            NorveRio.LANDETROLog.LogInfo("Adding menu item {0} - {1}...", key, caption);

            ToolStripMenuItem newMenuItem = new ToolStripMenuItem(caption);
            newMenuItem.Name = key;
            newMenuItem.ShortcutKeys = GetMenuItemShortcut(shortcut);
            newMenuItem.Tag = action;

            // The item with this key is right-aligned and shown in bold.
            if (key == "menuFeedback")
            {
                newMenuItem.Alignment = ToolStripItemAlignment.Right;
                newMenuItem.Font = new System.Drawing.Font(newMenuItem.Font, FontStyle.Bold);
            }
            if (action.ActionType != MenuActionType.None)
            {
                newMenuItem.Click += new EventHandler(menuItem_Click);
            }

            if (string.IsNullOrEmpty(parent))
            {
                mainForm.MainMenuStrip.Items.Add(newMenuItem);

                NorveRio.LANDETROLog.LogInfo("Menu item added.");
                return;
            }

            // Find searches nested drop-downs, so a parent can sit at any depth. The first match
            // is used, and when the item starts a group a separator is appended to that parent
            // before the new item.
            ToolStripItem[] itemsToFind = mainForm.MainMenuStrip.Items.Find(parent, true);
            if (itemsToFind.Length > 0)
            {
                if (startsGroup) AddMenuSeparator(itemsToFind[0] as ToolStripMenuItem);
                (itemsToFind[0] as ToolStripMenuItem).DropDownItems.Add(newMenuItem);

                NorveRio.LANDETROLog.LogInfo("Menu item added.");
            }
            else
            {
                NorveRio.LANDETROLog.LogWarning("Failed to find the parent menu item {0}", parent);
            }
        }

        /// <summary>
        /// Same construction as AddMainMenuItem, but the item goes into the form's context menu,
        /// whose items SetMenuItemState later shows, hides and enables.
        /// </summary>
        private void AddContextMenuItem(string key, MenuActionData action, string parent, string caption, bool startsGroup, string shortcut)
        {
            NorveRio.LANDETROLog.LogInfo("Adding context menu item {0} - {1}...", key, caption);

            ToolStripMenuItem newMenuItem = new ToolStripMenuItem(caption);
            newMenuItem.Name = key;
            newMenuItem.ShortcutKeys = GetMenuItemShortcut(shortcut);
            newMenuItem.Tag = action;

            if (key == "menuFeedback")
            {
                newMenuItem.Alignment = ToolStripItemAlignment.Right;
                newMenuItem.Font = new System.Drawing.Font(newMenuItem.Font, FontStyle.Bold);
            }
            if (action.ActionType != MenuActionType.None)
            {
                newMenuItem.Click += new EventHandler(menuItem_Click);
            }

            if (string.IsNullOrEmpty(parent))
            {
                mainForm.appContextMenu.Items.Add(newMenuItem);

                NorveRio.LANDETROLog.LogInfo("Context menu item added.");
                return;
            }

            ToolStripItem[] itemsToFind = mainForm.appContextMenu.Items.Find(parent, true);
            if (itemsToFind.Length > 0)
            {
                if (startsGroup) AddMenuSeparator(itemsToFind[0] as ToolStripMenuItem);
                (itemsToFind[0] as ToolStripMenuItem).DropDownItems.Add(newMenuItem);

                NorveRio.LANDETROLog.LogInfo("Context menu item added.");
            }
            else
            {
                NorveRio.LANDETROLog.LogWarning("Failed to find the parent context menu item {0}", parent);
            }

        }

        /// <summary>
        /// Runs the action stored in the clicked item's Tag.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                MenuActionData action = menuItem.Tag as MenuActionData;

                ExecuteAction(action);
            }
        }

        /// <summary>
        /// The separator is appended at the parent's current end, so it must be added right before
        /// the child it precedes. A null parent adds nothing.
        /// </summary>
        private void AddMenuSeparator(ToolStripMenuItem parent)
        {
            ToolStripSeparator separator = new ToolStripSeparator();
            if (parent != null)
            {
                parent.DropDownItems.Add(separator);
            }
        }

        /// <summary>
        /// Parses the text as a Shortcut enum name, ignoring case, and casts the result to Keys;
        /// this works because Shortcut values are Keys combinations. For example, "ctrls" becomes
        /// Control plus S. An empty or unknown name gives Keys.None.
        /// </summary>
        private Keys GetMenuItemShortcut(string shortcut)
        {
            if (!string.IsNullOrEmpty(shortcut))
            {
                try
                {
                    return (Keys)Enum.Parse(typeof(Shortcut), shortcut, true);
                }
                catch
                { }
            }

            return Keys.None;
        }

        /// <summary>
        /// Exit closes the main form. Execute starts a process from the parameter text, and Select
        /// and Call both send a "select" request to the configured module. Other action types do
        /// nothing.
        /// </summary>
        private void ExecuteAction(MenuActionData action)
        {
            switch (action.ActionType)
            {
                case MenuActionType.Exit:
                    this.mainForm.Close();
                    break;
                case MenuActionType.Execute:
                    try
                    {
                        string parameters = action.Parameters;
                        // Placeholders are replaced before the process starts, so
                        // "%INSTALLDIR%\tool.exe" becomes the home path followed by "\tool.exe".
                        // Any failure to start is silently ignored by the empty catch.
                        parameters = parameters.Replace("%INSTALLDIR%", productInformation.HomePath);
                        parameters = parameters.Replace("%GENERALDIR%", productInformation.DataPath);

                        System.Diagnostics.Process.Start(parameters);
                    }
                    catch
                    {
                    }
                    break;
                case MenuActionType.Select:
                    // select page
                    this.SendRequest("mainFramework", action.ModuleId, "select", true, action.Parameters);
                    break;
                case MenuActionType.Call:
                    // call method
                    this.SendRequest("mainFramework", action.ModuleId, "select", false, action.Parameters);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
