using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Schema;
using ManagedCoreOP.Utils;
using FrameworkLib;
using FrameworkLib.Communication;
using NorveRio;
using CalvaTro.UI;
using Utils;
using System.Reflection;
using System.IO;
using CalvaTro;

namespace OverviewFramework
{
    [CalvaTro.Page(UsesComputersTree = true, HasSubPages = true)]
    public class OverviewMain : EmptyPageControl, ICarouselUser
    {
        #region Data Members

        private List<OverviewPage> pages = new List<OverviewPage>();
        
        System.Windows.Forms.Timer timerDelayedLoader;
        private DateTime currentSelectionTimestamp = DateTime.MinValue;
        private bool pageSelectedFromNavigation = false;
        private bool pageFromNavigationIsDifferent = false;
        private bool pageAddedToHistoryOnSelect = false;
        private System.Windows.Forms.WebBrowser webBrowserNoDashboard;
        private System.Windows.Forms.Panel panelTop;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public OverviewMain()
        {
            // Logging is initialized before anything that writes to the log.
            GFILog.InitializeLogging("OverviewFramework", "AppFramework");
            GFILog.LogInfo(">>");

            InitializeComponent();

            GFILog.LogInfo("Top panel min size constrain is: {0}", this.elementHostCarrousel.MinimumSize);

            // resize the top panel since the filters are missing
            this.panelTop.MinimumSize = new Size(300, 94);

            GFILog.LogInfo("After reseting top panel min size constrain is: {0}", this.elementHostCarrousel.MinimumSize);

            // populate the pages collection
            LoadAnalyzeCategoryPages();

            // The carousel gets its item source before the handler is attached and the first item
            // is selected.
            this.carroussel.CarouselUser = this;

            this.carroussel.OnSelectedItemChanged += new CarouselItemChangedEventHadler(carroussel_OnSelectedItemChanged);
            carroussel.Show();

            this.carroussel.SelectedItem = OverviewPageType.Overview;
	        // workaround in order for the carousel to be positiond correctly
            this.carroussel.FirstVisibleIndex = 1;
            this.carroussel.FirstVisibleIndex = 0;

            GFILog.LogInfo("<<");
        }

        #endregion
        
        #region Event Handlers

        /// <summary>
        /// OnSelect event handler for  a navigation page
        /// Inform all sub pages
        /// </summary>
        public override void OnSelect()
        {
            GFILog.LogInfo(">>");

            try
            {
                // disable the Refresh Content label as we are handling the refresh
                Framework.SearchBar.RereshContentVisible = false;

                GFILog.LogInfo("Currently selected item is: {0}.", carroussel.SelectedItem);
                pageAddedToHistoryOnSelect = false;

                // inform the sub pages, that them have been selected
                foreach (OverviewPage page in pages)
                {
                    // Only the first loaded page matching the carousel item gets OnSelect. Pages
                    // that are not loaded yet get it later, in ActivateCategoryPage.
                    if (page.DashControl != null && page.type == carroussel.SelectedItem)
                    {
                        GFILog.LogInfo("Forwarding OnSelect to {0}", page.type);
                        page.DashControl.OnSelect();
                        break;
                    }
                }

                if (pageSelectedFromNavigation == true)
                {
                    GFILog.LogInfo("Page was selected from navigation!");
                    // Navigating to the page already shown starts no loader tick, so the flag has
                    // to be cleared here. For a different page, the tick clears it.
                    if (pageFromNavigationIsDifferent == false)
                    {
                        GFILog.LogInfo("The page is the same. Clearing page from navigation flag!");
                        pageSelectedFromNavigation = false;
                    }
                }
                else
                {
                    GFILog.LogInfo("Adding currently selected page {0} to history.", this.carroussel.SelectedItem);
                    AddPageToHistory(this.carroussel.SelectedItem);

                    // in case that that a new page was selected and we reached the OnSelect event
                    // we have to mark the page as added to history from here to avoid selecting the page twice from the delayed loader timer
                    if (pageFromNavigationIsDifferent == true)
                    {
                        pageAddedToHistoryOnSelect = true;
                        GFILog.LogInfo("The page is different so we are marking it as added from select.");
                    }

                    UpdateRefreshContentLabelState(carroussel.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        public override void OnLeave()
        {
            GFILog.LogInfo("Hiding Refresh Content...");
            this.Framework.SearchBar.RereshContentVisible = false;
        }


        /// <summary>
        /// Loads the page for the current selected category, checking if the page data dll is already loaded.
        /// If not, it loads it and send an OnSelect message to it.
        /// After that, the page is displayed
        /// </summary>
        void ActivateCategoryPage(OverviewPageType pageToActivate)
        {
            GFILog.LogInfo(">>");

            try
            {
                GFILog.LogInfo("Selected category is: {0}", pageToActivate);

                foreach (OverviewPage page in pages)
                {

                    if (page.type == pageToActivate)
                    {
                        GFILog.LogInfo("Activating category page {0}", pageToActivate);
                        // Modules load lazily. The && stops the load from running when the control
                        // already exists.
                        if (page.DashControl == null && LoadPagePlugin(page) == false)
                        {
                            GFILog.LogError("Unable to activate category page!");
                            return;
                        }

                        // panelMain holds only the page being shown. The old control is removed,
                        // not disposed, so it stays ready for reuse.
                        this.panelMain.Controls.Clear();
                        this.panelMain.Controls.Add(page.DashControl);
                        GFILog.LogInfo("Page activated and control added.");

                        // OnSelect is sent only when the page is not already marked active. A page
                        // that stays active does not get it a second time.
                        if (page.DashControl.IsActive == false)
                        {
                            GFILog.LogInfo("Page {0} was previously inactive. Sending OnSelect.", page.id);
                            page.DashControl.OnSelect();
                            page.DashControl.IsActive = true;
                        }

                    }
                    else if (page.DashControl != null && page.DashControl.IsActive)
                    {
                        GFILog.LogInfo("Setting previously active page ({0}) as inactive by sending OnLeave.", page.id);
                        page.DashControl.OnLeave();
                        page.DashControl.IsActive = false;
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Requests the reporting Real Time Reports module to select and generate the appropriate 
        /// report for the current loaded page
        /// </summary>
        private void GenerateReportFromCurrentView()
        {
			GFILog.LogInfo(">>");

            try
            {
                GFILog.LogInfo("Active dashboard page is: {0}", this.carroussel.SelectedItem);
                switch (this.carroussel.SelectedItem)
                {
                    case OverviewPageType.Overview:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "GenerateFromDashboard", true, null);
                        break;
                    case OverviewPageType.Computers:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.COMPUTERS_VIEW, 1);
                        break;
                    case OverviewPageType.History:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.SCAN_HISTORY, 1);
                        break;
                    case OverviewPageType.Vulnerabilities:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.ANALYZE_VULNERABILITIES, 1);
                        break;
                    case OverviewPageType.Patches:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.ANALYZE_PATCHING_STATUS, 1);
                        break;
                    case OverviewPageType.Ports:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.PORTS, 1);
                        break;
                    case OverviewPageType.Software:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.SOFTWARE, 1);
                        break;
                    case OverviewPageType.Hardware:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.HARDWARE, 1);
                        break;
                    case OverviewPageType.SystemInformation:
                        this.Framework.SendRequest(ID, Mod_Reporting_RealTimeReports.Path, "SelectReport", true, (int)RealTimeReportType.SYSTEM, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Forwards the context help to the sub-pages
        /// </summary>
        /// <returns></returns>
        public override bool OnContextHelp()
        {
            try
            {
                foreach (OverviewPage page in pages)
                {
                    // Context help goes to the first active page. If no page is loaded and active,
                    // the base handler answers.
                    if (page.DashControl != null && page.DashControl.IsActive)
                    {
                        GFILog.LogInfo("Forwarding to  analyze category page {0}", page.id);
                        return page.DashControl.OnContextHelp();
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            
            return base.OnContextHelp();
        }

        /// <summary>
        /// Event triggered by the computers tree selection update
        /// </summary>
        /// <param name="sender">the ComputersTree module</param>
        /// <param name="e">empty args</param>
        void ComputersTree_OnCurrentSelectionUpdated(object sender, EventArgs e)
        {
            this.currentSelectionTimestamp = DateTime.Now;
            // The item whose enum value is 0 asks the tree to raise its selection event again.
            // Every other item only gets its Refresh Content label updated.
            if (this.carroussel.SelectedItem == 0)
            {
                GFILog.LogInfo("Generate selection changed");
                this.Framework.ComputersTree.GenerateSelectionChangedEvent(false);
            }
            else
            {
                GFILog.LogInfo("Updating Refresh Content label state ...");
                this.UpdateRefreshContentLabelState(this.carroussel.SelectedItem);
            }
        }

        /// <summary>
        /// Notification on selection changed. Informs the dashboard page about the selection change event
        /// </summary>
        /// <param name="e">Arguments including current selection</param>
        public override void OnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            GFILog.LogInfo(">>");
            try
            {
                // The timestamp is taken before the pages are notified, so any refresh they do now
                // counts as newer than this selection.
                this.currentSelectionTimestamp = DateTime.Now;
                GFILog.LogInfo("Hiding Refresh Content...");
                foreach (OverviewPage page in pages)
                {
                    // Every active page is notified. Only the page being shown has IsActive set.
                    if (page.DashControl != null && page.DashControl.IsActive)
                    {
                        GFILog.LogInfo("Notifying analyze category page {0} about the selection change.", page.id);
                        page.DashControl.OnTreeSelectionChanged(e);
                    }
                }

                // update the Refresh Content label state
                UpdateRefreshContentLabelState(this.carroussel.SelectedItem);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// General request recieve from other modules
        /// </summary>
        /// <param name="senderId">Module id that send the request</param>
        /// <param name="recipientId">Our target page id, if is meant to be us. 
        ///     At framework level the recipientId is composed with a master-detail 
        ///     pattern (e.g. LicensingFramework\idLicenseTree), so we need to 
        ///     remove the first part in order to keep just idLicenseTree</param>
        /// <param name="method">Our page's API call (already extended id compilant)</param>
        /// <param name="list">List of parameters</param>
        /// <returns></returns>
        public override object OnRequest(string senderId, string recipientId, string method, params object[] list)
        {

            string newRecipientId;
            try
            {
                GFILog.LogInfo("Request received from '{0}' recipient is '{1}' with method '{2}'.", senderId, recipientId, method);

                // saving the id given
                newRecipientId = recipientId;
                // separate our id from the Id that the Request was meant to (ex. the ComputerTree part)
                string[] ids = recipientId.Split('\\');
                if (ids.Length == 0)
                {
                    GFILog.LogWarning("No recipient!");
                    return null;
                }

                if (ids[0] != ID)
                {
                    GFILog.LogWarning("Wrong recipient. This module's id: \"{0}\".", ID);
                    return null;
                }

                bool bringToFront = false;

                // A leading "@" means the target page should also be shown in the carousel. The
                // marker is removed before the method is forwarded.
                if (method.StartsWith("@"))
                {
                    bringToFront = true;
                    method = method.Remove(0, 1);
                }

                // check if our id has been extended ie there was page specification (ex idAnalyzeCat_Vulns / idStatusDashboard)
                if (ids.Length > 1)
                {
                    recipientId = ids[1];

                    foreach (OverviewPage page in pages)
                    {
                        // if the page was found..
                        if (page.id == recipientId)
                        {
                            // Pages load their module the first time a request reaches them. If
                            // loading fails, the request is dropped.
                            if (page.DashControl == null && LoadPagePlugin(page) == false)
                            {
                                GFILog.LogError("Unable to send message request to page!");
                                GFILog.LogInfo("<<");
                                return null;
                            }

                            if (bringToFront == true)
                            {
                                GFILog.LogInfo("Bringing to front: {0}", page.id);
                                this.carroussel.SelectedItem = page.type;
                            }

                            // remove our part in order to give our page the remaining part to the sub pages
                            newRecipientId = newRecipientId.Remove(0, ids[0].Length + 1);
                            GFILog.LogInfo("Recipient found. Forwarding to: \"{0}\"", newRecipientId);
                            GFILog.LogInfo("<<");
                            // pass the request to the page
                            return page.DashControl.OnRequest(senderId, newRecipientId, method, list);
                        }
                    }
                }
                else
                {
                    GFILog.LogInfo("Request recipient is this module. No forwarding required.");

                    // check if the request is generate a report from current dashboard view
                    if (method == "GenerateReportFromCurrentView")
                    {
                        GFILog.LogInfo("A request was made to generate a request from current view.");
                        GenerateReportFromCurrentView();
                    }
                    else if (method == "RefreshLicenseData" || (method == "from framework" && list.Length > 0 && list[0] is string && (list[0] as string).Contains("RefreshLicenseData")))
                    {
                        GFILog.LogInfo("Licensing data changed. Rechecking the dasboard status...");
                        CheckForLicensingRestrictions();
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Change the sub page to be displayed. Uppon navigation change will forward a message with the new sub page to be loaded
        /// </summary>
        /// <param name="subPageID">The new page to be loaded</param>
        public override void OnPreviewNavSelection(int subPageID)
        {
            GFILog.LogInfo(">>");
            try
            {
                var pageToActivate = (OverviewPageType)subPageID;

                GFILog.LogInfo("Requested to select page {0}.", pageToActivate);
                pageSelectedFromNavigation = true;
                // These two flags tell the OnSelect handler and the delayed loader tick that this
                // selection came from history navigation. That stops either of them from adding
                // the page to history again.
                pageFromNavigationIsDifferent = this.carroussel.SelectedItem != pageToActivate;

                // The carousel is only changed when the target differs. Selecting the same item
                // raises no change event, so no loader tick follows.
                if (pageFromNavigationIsDifferent == true)
                {
                    GFILog.LogInfo("A new sub page have to be selected. Currently selected: {0}. New page to be selected: {1}.", this.carroussel.SelectedItem, pageToActivate);
                    this.carroussel.SelectedItem = pageToActivate;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// General Onload override.
        /// </summary>
        public override void OnLoad()
        {
            // The handler is hooked here rather than in the constructor because Framework is not
            // yet set during construction.
            this.Framework.ComputersTree.OnCurrentSelectionUpdated += new EventHandler(ComputersTree_OnCurrentSelectionUpdated);

            // check for licensing restrictions
            CheckForLicensingRestrictions();
        }

        #endregion

        #region Layout Event Handlers

        private void OverviewMain_Load(object sender, EventArgs e)
        {
            GFILog.LogInfo(">>");
            // select the first item
            this.carroussel.SelectedItem = OverviewPageType.Overview;
            GFILog.LogInfo("<<");
        }

        #endregion

        #region Layout

        private void timerDelayedLoader_Tick(object sender, EventArgs e)
        {
            GFILog.LogInfo(">>");
            try
            {
                // Stopping first makes the timer fire once for each selection change. The carousel
                // handler starts it again on the next change.
                timerDelayedLoader.Stop();
                OverviewPageType selectedOverviewPage = this.carroussel.SelectedItem;
                GFILog.LogInfo("Newly selected item is: {0}", selectedOverviewPage);

                // History is written here only for plain carousel clicks. It is skipped when
                // OnSelect already wrote the entry or when the change came from navigation.
                if (pageAddedToHistoryOnSelect == false)
                {
                    if (pageSelectedFromNavigation == false)
                    {
                        AddPageToHistory(selectedOverviewPage);//is added here before activate so the history will try to navigate only after th page has been loaded
                    }
                    else
                    {
                        GFILog.LogInfo("Skip adding to history as this is marked as a navigation selection!");
                    }
                }
                else
                {
                    GFILog.LogInfo("Skip adding to history as this was handled on OnSelect!");
                }
                // Both flags are reset on every tick, so each one affects only the selection
                // change that set it.
                pageAddedToHistoryOnSelect = false;

                pageSelectedFromNavigation = false;
                // activate the appropriate page whether is selected from the history or from the carrousel
                ActivateCategoryPage(selectedOverviewPage);

                UpdateRefreshContentLabelState(selectedOverviewPage);

            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }
        #endregion

        #region Private Functions

        /// <summary> 
        /// Load the pages for each category 
        /// </summary>
        private void LoadAnalyzeCategoryPages()
        {
            GFILog.LogInfo(">>");
            try
            {
                this.pages.Clear();

                //Status, Dashboard
                OverviewPage statusPage = new OverviewPage();
                statusPage.id = "idStatusStatistics";
                statusPage.type = OverviewPageType.Overview;
                this.pages.Add(statusPage);
                // pagesToLoad lists the carousel items and is kept in the same order as pages, one
                // entry for each page.
                this.pagesToLoad.Add(OverviewPageType.Overview);

                // Analyze -> By computer
                OverviewPage byComputerPage = new OverviewPage();
                byComputerPage.id = "idAnalyzeByComputers";
                byComputerPage.type = OverviewPageType.Computers;
                this.pages.Add(byComputerPage);
                this.pagesToLoad.Add(OverviewPageType.Computers);

                // Analyze -> History
                OverviewPage historyPage = new OverviewPage();
                historyPage.id = "idAnalyzeHistory";
                historyPage.type = OverviewPageType.History;
                this.pages.Add(historyPage);
                this.pagesToLoad.Add(OverviewPageType.History);

                // Analyze -> Vulnerabilities
                OverviewPage vulnerabilitiesPage = new OverviewPage();
                vulnerabilitiesPage.id = "idAnalyzeCat_Vulns";
                vulnerabilitiesPage.type = OverviewPageType.Vulnerabilities;
                this.pages.Add(vulnerabilitiesPage);
                this.pagesToLoad.Add(OverviewPageType.Vulnerabilities);

                // Analyze -> Patches
                OverviewPage patchesPage = new OverviewPage();
                patchesPage.id = "idAnalyzeCat_Patches";
                patchesPage.type = OverviewPageType.Patches;
                this.pages.Add(patchesPage);
                this.pagesToLoad.Add(OverviewPageType.Patches);

                // Analyze -> Ports
                OverviewPage portsPage = new OverviewPage();
                portsPage.id = "idAnalyzeCat_Ports";
                portsPage.type = OverviewPageType.Ports;
                this.pages.Add(portsPage);
                this.pagesToLoad.Add(OverviewPageType.Ports);

                // Analyze -> Software
                OverviewPage softwarePage = new OverviewPage();
                softwarePage.id = "idAnalyzeCat_Software";
                softwarePage.type = OverviewPageType.Software;
                this.pages.Add(softwarePage);
                this.pagesToLoad.Add(OverviewPageType.Software);

                // Analyze -> Hardware
                OverviewPage hardwarePage = new OverviewPage();
                hardwarePage.id = "idAnalyzeCat_Hardware";
                hardwarePage.type = OverviewPageType.Hardware;
                this.pages.Add(hardwarePage);
                this.pagesToLoad.Add(OverviewPageType.Hardware);

                // Analyze -> SystemInformation
                OverviewPage sysInfoPage = new OverviewPage();
                sysInfoPage.id = "idAnalyzeCat_SysInfo";
                sysInfoPage.type = OverviewPageType.SystemInformation;
                this.pages.Add(sysInfoPage);
                this.pagesToLoad.Add(OverviewPageType.SystemInformation);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Loading a page's data dll
        /// </summary>
        /// <param name="page">The section page that has to be loaded</param>
        /// <returns>True, if the page was loaded. False, if there aren't pages to be displayed</returns>
        private bool LoadPagePlugin(OverviewPage page)
        {
            var retVal = false;
            try
            {
                var loader = new PluginLoader();

                // get the page's dll name from the modules
                page.dllName = (string)new GetModuleDll(page.id);
                // When no dll name is found, the page stays unloaded and returns false. Loading is
                // tried again on the next activation or request.
                if (!string.IsNullOrEmpty(page.dllName))
                {
                    GFILog.LogInfo("Loading plugin dll for page {0}.", page.id);
                    // create the module control and set its id
                    page.DashControl = loader.LoadPlugin(ProductDirectories.GetMainAppDir() + page.dllName);
                    page.DashControl.Dock = DockStyle.Fill;
                    page.DashControl.ID = page.id;
                    // accesor for the dashboard
                    page.DashControl.Framework = this.Framework;
                    retVal = true;
                }
                else
                {
                    GFILog.LogError("Failed to load plugin dll for page {0}", page.id);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Generates a structure with a page which has to be added to history
        /// </summary>
        /// <param name="selectedType">The page which has to be added to history</param>
        private void AddPageToHistory(OverviewPageType selectedType)
        {
            try
            {
                GFILog.LogInfo("Adding subpage {0} to history...", selectedType);
                CalvaTro.Utils.HistoryEntry hEntry = new CalvaTro.Utils.HistoryEntry(this.ID);

                hEntry.SubPageID = (int)selectedType;
                // The history entry also stores the computers tree selection, so going back
                // restores both the view and the tree.
                hEntry.Selection = this.Framework.ComputersTree.GetSelectionAsNodeToSelect();

                this.Framework.AddPageToHistory(hEntry);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Check if the product is licensed and adjust the no licensing page accordingly
        /// </summary>
        private void CheckForLicensingRestrictions()
        {
            if (!this.Framework.IsLicensed)
            {
                // The notice template is loaded only when the product is unlicensed. Visibility
                // below switches between the notice and the dashboard panels in both directions.
                this.webBrowserNoDashboard.Url = new Uri(ProductDirectories.GetDataTemplatesDir() + "template_nodashboard.xml");
            }
            this.webBrowserNoDashboard.Visible = !this.Framework.IsLicensed;
            this.panelTop.Visible = this.Framework.IsLicensed;
            this.panelMain.Visible = this.Framework.IsLicensed;
        }
        #endregion


        /// <summary>
        /// Update the Refresh Content label state. The Refresh Content label is shown if the module for the 
        /// currently selected item (overview, computers, ports) need to be refreshed (it wasn't refreshed since the update of current selection)
        /// </summary>
        /// <param name="selectedType"></param>
        private void UpdateRefreshContentLabelState(OverviewPageType selectedType)
        {
            try
            {
                // Find returns null for a type that is not in pages. The label is then hidden.
                OverviewPage selectedPage = this.pages.Find(x => x.type == selectedType);
                if( selectedPage != null && selectedPage.DashControl != null)
                    GFILog.LogInfo("Checking refresh label for {0}. Module timestamp: {1}. Last refresh timestamp: {2}", selectedType, selectedPage.DashControl.LastRefreshTimestamp, this.currentSelectionTimestamp);
                //the page is in refreshing state
                if (selectedPage != null && selectedPage.DashControl != null && (int)selectedPage.type > 0 && selectedPage.DashControl.LastRefreshTimestamp < this.currentSelectionTimestamp)
                {
                    // there was a selection change since the last refresh on the page
                    // just show the Refresh Content label
                    GFILog.LogInfo("Showing Refresh Content label");
                    this.Framework.SearchBar.RereshContentVisible = true;
                }
                else
                {
                    this.Framework.SearchBar.RereshContentVisible = false;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        
        /// <summary>
        /// The carousel has changed it's selection. The selection has to be updated
        /// </summary>
        /// <param name="sender">The carousel</param>
        /// <param name="e">The newly selected item</param>
        void carroussel_OnSelectedItemChanged(object sender, CarouselItemChangedEventArgs e)
        {
            GFILog.LogInfo(">>");
            //when adding items to the carousel the empty item will trigger this event
            if (e.Selected == OverviewPageType.NA)
            {
                // The placeholder item raised while items are being added is mapped to Overview
                // and starts no load. Only real items reach the delayed loader.
                e.Selected = OverviewPageType.Overview;
            }
            else
            {
                // The first selection is made from the constructor, before Framework is assigned,
                // so the search bar can't be touched then.
                if (this.Framework != null)
                {
                    GFILog.LogInfo("Hiding Refresh Content...");
                    this.Framework.SearchBar.RereshContentVisible = false;
                }
                // The carousel does has the new data already. Sleep a little to let it settle
                timerDelayedLoader.Start();
            }
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Communicate with the Licensing page if is has to be selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowserNoDashboard_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The licensing link in the notice never navigates inside the browser. The navigation
            // is cancelled and the licensing page is opened instead.
            if (e.Url.Fragment == "#LINKID_Licensing")
            {
                e.Cancel = true;
                this.Framework.SendRequest(this.ID, Mod_Config_General_Licensing.Path, "Show", true);
            }

        }

        public List<OverviewPageType> pagesToLoad
        {
            get { return _pagesToLoad; }
        }
        public string GetImageSourceForItem(OverviewPageType item)
        {
            switch (item)
            {
                case OverviewPageType.Overview:
                    return "Resources/StatusDashboard_48x48.png";
                case OverviewPageType.Computers:
                    return "Resources/ViewByComputers_48x48.png";
                case OverviewPageType.History:
                    return "Resources/ViewHistory_48x48.png";
                case OverviewPageType.Vulnerabilities:
                    return "Resources/Vulnerability_48x48.png";
                case OverviewPageType.Patches:
                    return "Resources/SystemPatchingStatus_48x48.png";
                case OverviewPageType.Ports:
                    return "Resources/Ports_48x48.png";
                case OverviewPageType.Software:
                    return "Resources/Software_48x48.png";
                case OverviewPageType.Hardware:
                    return "Resources/Hardware_48x48.png";
                case OverviewPageType.SystemInformation:
                    return "Resources/SystemInformation_48x48.png";
                default:
                    // Unknown items, such as the placeholder, get an empty image path.
                    return string.Empty;
            }
        }

        public string GetTextForItem(OverviewPageType item)
        {
            switch (item)
            {
                case OverviewPageType.Overview:
                    return Properties.Resources.StatusDashboard;
                case OverviewPageType.Computers:
                    return Properties.Resources.ViewByComputers;
                case OverviewPageType.History:
                    return Properties.Resources.ViewByHistory;
                case OverviewPageType.Vulnerabilities:
                    return Properties.Resources.Vulnerabilities;
                case OverviewPageType.Patches:
                    return Properties.Resources.SystemPatchingStatus;
                case OverviewPageType.Ports:
                    return Properties.Resources.Ports;
                case OverviewPageType.Software:
                    return Properties.Resources.Software;
                case OverviewPageType.Hardware:
                    return Properties.Resources.Hardware;
                case OverviewPageType.SystemInformation:
                    return Properties.Resources.SystemInformation;
                default:
                    return string.Empty;
            }
        }

        #region windows resizing

        /// <summary>
        /// Resize the child controls
        /// </summary>
        private void ResizeChildPanel()
        {
            if (this.panelMain != null)
                this.panelMain.Size = new Size(this.Width, this.Height - (this.elementHostCarrousel.Top + this.elementHostCarrousel.Height));
        }

        /// <summary>
        /// Handle this.Resize event to resize the this.panelMain window to the available space
        /// </summary>
        /// <param name="ea">The OS event</param>
        protected override void OnSizeChanged(EventArgs ea)
        {
            // required to proper trigger BeginInvoke
            IntPtr handle = this.Handle;
            // Reading Handle forces the window handle to exist; BeginInvoke throws if called
            // before the control has a handle.
            this.BeginInvoke(new MethodInvoker(ResizeChildPanel));
            this.OnResize(ea);
        }

        #endregion

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #region Designer generated Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverviewFramework.OverviewMain));
            this.panelMain = new System.Windows.Forms.Panel();
            this.timerDelayedLoader = new System.Windows.Forms.Timer(this.components);
            this.webBrowserNoDashboard = new System.Windows.Forms.WebBrowser();
            this.panelTop = new System.Windows.Forms.Panel();
            this.elementHostCarrousel = new System.Windows.Forms.Integration.ElementHost();
            this.carroussel = new OverviewFramework.Carousel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Name = "panelMain";
            // 
            // timerDelayedLoader
            // 
            this.timerDelayedLoader.Interval = 50;
            this.timerDelayedLoader.Tick += new System.EventHandler(this.timerDelayedLoader_Tick);
            // 
            // webBrowserNoDashboard
            // 
            resources.ApplyResources(this.webBrowserNoDashboard, "webBrowserNoDashboard");
            this.webBrowserNoDashboard.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserNoDashboard.Name = "webBrowserNoDashboard";
            this.webBrowserNoDashboard.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserNoDashboard_Navigating);
            // 
            // panelTop
            // 
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.elementHostCarrousel);
            this.panelTop.MinimumSize = new System.Drawing.Size(400, 94);
            this.panelTop.Name = "panelTop";
            // 
            // elementHostCarrousel
            // 
            resources.ApplyResources(this.elementHostCarrousel, "elementHostCarrousel");
            this.elementHostCarrousel.Name = "elementHostCarrousel";
            this.elementHostCarrousel.Child = this.carroussel;
            // 
            // OverviewMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.webBrowserNoDashboard);
            this.Name = "OverviewMain";
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Collections.Generic.List<OverviewPageType> _pagesToLoad = new List<OverviewPageType>();
        private System.Windows.Forms.Integration.ElementHost elementHostCarrousel;
        private Carousel carroussel;


        #endregion

    }

    /// <summary>
    /// Loader. Loads the plugin found in a DLL and returns a 
    /// System.Windows.Forms.UserControl that implements the plugin 
    /// </summary>
    class PluginLoader
    {
        /// <summary>
        /// Loads the plugin found in the specified path
        /// </summary>
        /// <param name="dllPath">A string specifying the path to the DLL</param>
        /// <returns>The control corresponding to the plugin</returns>
        public EmptyPageControl LoadPlugin(string dllPath)
        {
            if (!File.Exists(dllPath))
            {
                GFILog.LogError("The plugin " + dllPath + " doesn't exist");
                // A missing file returns null rather than throwing.
                return null;
            }

            Assembly dllAssembly = Assembly.LoadFrom(dllPath);
            foreach (Type t in dllAssembly.GetTypes())
            {
                if (t.IsPublic && !t.IsAbstract)
                {
                    object[] attr = t.GetCustomAttributes(typeof(PageAttribute), false);
                    if (attr != null && attr.Length > 0)
                    {
                        // The first public, non-abstract type that declares PageAttribute directly
                        // becomes the plugin. Any later types in the assembly are ignored.
                        return CreateObject(dllAssembly.GetType(t.ToString()));
                    }
                }
            }

            GFILog.LogError("Failed to load the plugin implementation from the module " + dllPath);
            return null;
        }

        /// <summary>
        /// Create an object of a given type
        /// </summary>
        /// <param name="type">The type of the object</param>
        /// <returns>The newly created object or null if the creation failed</returns>
        private EmptyPageControl CreateObject(Type type)
        {
            try
            {
                object obj = Activator.CreateInstance(type);
                // An object of any other type gives null, so callers must handle a null control.
                if (obj is EmptyPageControl)
                {
                    return (EmptyPageControl)obj;
                }
                else
                {
                    GFILog.LogError("The plugin control is not a DashControl");
                    return null;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Failed to create plugin object. Exception: {0}. [Inner Exception: {1}]", ex.Message, ex.InnerException);
                return null;
            }
        }
    }
}
