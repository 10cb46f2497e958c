/*
 * Hosts a set of pages behind a tool strip. On Load it picks a tab or a secondary renderer from
 * isMainBar. When Framework has been set, it then builds the computers tree and search bar if the
 * product uses navigation, asks the controller for this page's child pages, adds one tagged button
 * per page and activates the first. Button clicks, SelectPage and ActivatePage all end in
 * ActivatePage, which finds the page through the controller, docks it to fill, hides the previous
 * one and shows or hides the tree and reports section from the page's PageAttribute. As an IPage
 * itself, the control forwards selection, leave, help, splitter and tree-selection calls to the
 * active page, and the renderers below draw its buttons.
 */
using System;
using System.Collections.Generic;
using CalvaTro.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FrameworkLib;
using System.Reflection;
using FrameworkLib.Communication;
using CalvaTro.UI.ToolStrips;
using DevExpress.XtraEditors;
using NorveRio;

namespace CalvaTro.UI
{
    /// <summary>
    /// Control that can let you navigate between several UserControls (pages).
    /// </summary>
    [ToolboxItem(false)]
    internal class PagesControl : System.Windows.Forms.UserControl, IPage
    {
        #region Fields
        /// <summary>
        /// The page currently shown, or null before the first activation or when FindPage returned
        /// nothing. Every forwarding member casts it to IPage, so whatever FindPage returns is
        /// expected to implement IPage.
        /// </summary>
        private Control activePage;
        private IFramework framework;

        private string caption;
        private string pageId;
        /// <summary>
        /// Read only during Load and AddPage. It is true by default: the tab renderer plus
        /// TabStripButton items. When false, the tool strip gets SecondaryToolStripRendered and
        /// plain bold ToolStripButtons. Changing it after pages are added leaves the existing
        /// buttons and renderer as they are.
        /// </summary>
        private bool isMainBar;

        /// <summary>
        /// searchBar and compsTreeControl stay null unless LoadTree runs for a product that uses
        /// navigation.
        /// </summary>
        public SearchBar searchBar;

        public ComputersTreeControl compsTreeControl;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip;

        private Panel leftPanel;
        private LinksPanel linksPanel;
        private SplitterControl leftSplitter;
        private Panel topPanel;
        /// <summary>
        /// Mirrors the last value given to ComputersTreeVisible. ActivatePage sets it for each page
        /// from that page's PageAttribute.
        /// </summary>
        private bool computersTreeVisible = true;
       
        #endregion

        #region Constructor
        /// <summary>
        /// Sets isMainBar to true after InitializeComponent. A host that wants a secondary bar must
        /// set IsMainBar before the Load event fires.
        /// </summary>
        public PagesControl()
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            InitializeComponent();
            isMainBar = true;
            NorveRio.LANDETROLog.LogInfo("<<");
        }
        #endregion

        #region Interface: IPage

        public void OnLoad()
        {
            // nothing to do
        }

        /// <summary>
        /// Forwards only to the active page. With no active page this is a no-op.
        /// </summary>
        public void OnSelect()
        {
            if (this.activePage != null)
            {
                LANDETROLog.LogInfo("Notifying OnSelect to active page: {0}",(activePage as IPage).ID);
                (activePage as IPage).OnSelect();
            }
        }

        /// <summary>
        /// Lets the active page react when this whole container is left. ActivatePage calls the
        /// page's OnLeave itself when switching pages inside the container.
        /// </summary>
        public void OnLeave()
        {
            if (this.activePage != null)
            {
                (activePage as IPage).OnLeave();
            }
        }

        public void OnClose()
        {
            // nothing to do
        }

        public virtual void OnPreviewNavSelection(int subPageID)
        {
            // Nothing to do
        }

        public virtual bool OnNavigateBack()
        {
            return false; //no more sub-pages to navigate
        }

        public virtual bool OnNavigateForward()
        {
            return false; //no more sub-pages to navigate
        }

        public virtual bool CanNavigateBack()
        {
            return false; //no more sub-pages to navigate
        }

        public virtual bool CanNavigateForward()
        {
            return false; //no more sub-pages to navigate
        }

        /// <summary>
        /// Returns false when no page is active. Otherwise the active page decides whether it
        /// handled context help.
        /// </summary>
        public virtual bool OnContextHelp()
        {
            if (this.activePage == null)
            {
                return false;
            }
            return (activePage as IPage).OnContextHelp();
        }

        /// <summary>
        /// Reading returns -1 when no page is active. ActivatePage treats -1 as "nothing to carry
        /// over" when it moves the splitter position from the outgoing page to the incoming one.
        /// </summary>
        public int SplitterPosition
        {
            get
            {
                //We assume that only 'CompositePageControl' will use
                //SplitterPosition. If all of our pages were derived from CompositePageControl
                //we could place this property in the IPage interface
                if((activePage != null)&& activePage is IPage)
                    return (activePage as IPage).SplitterPosition;

                return -1;
            } 
            set
            {
                //We assume that only 'CompositePageControl' will use
                //SplitterPosition. If all of our pages were derived from CompositePageControl
                //we could place this property in the IPage interface
                if ((activePage != null) && activePage is IPage)
                    (activePage as IPage).SplitterPosition = value;
            } 
        }
        #endregion

        #region IPage Members
        public string ID
        {
            get
            {
                return this.pageId;
            }
            set
            {
                pageId = value;
            }
        }

        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// ToolTipText, Icon, MainPageCaption and MainPageId return fixed values, and their setters
        /// discard whatever is assigned.
        /// </summary>
        public string ToolTipText
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public Icon Icon
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public IFramework Framework
        {
            get
            {
                return this.framework;
            }
            set
            {
                this.framework = value;
            }
        }

        public string MainPageCaption
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string MainPageId
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This container reports no page parts of its own, and SelectPagePart ignores the id it is
        /// given.
        /// </summary>
        public bool ContainsPagePart(string id)
        {
            return false;
        }

        public void SelectPagePart(string id)
        {
        }
        public virtual void OnTreeSelectionChanged(FrameworkLib.Communication.SelectionChangedEventArgs e)
        {
            //do nothing
        }

        /// <summary>
        /// Write-only. The value is read in PagesControl_Load to choose the renderer and in AddPage
        /// to choose the button type.
        /// </summary>
        public bool IsMainBar
        {
            set
            {
                this.isMainBar = value;
            }

        }
        
        /// <summary>
        /// Shows or hides the top panel (search bar), the splitter and the left panel (links panel
        /// and tree) together. This happens even when LoadTree never created a tree.
        /// </summary>
        public bool ComputersTreeVisible
        {
            get
            {
                return computersTreeVisible;                
            }
            set
            {
                this.topPanel.Visible = value;
                this.leftSplitter.Visible = value;
                this.leftPanel.Visible =value;
                
                this.computersTreeVisible = value;
            }
        }        
        #endregion
        #region Toolbar related methods.
        /// <summary>
        /// Runs once when the control loads. When Framework is null, no tree or pages are loaded
        /// and the tool strip stays empty.
        /// </summary>
        private void PagesControl_Load(object sender, System.EventArgs e) 
        {
            NorveRio.LANDETROLog.LogInfo(">>");

                                   if (isMainBar)
                                   {
                                       this.toolStrip.Renderer = new TabToolStripRenderer();
                                   }
                                   else
                                   {
                                   	    this.toolStrip.Renderer = new SecondaryToolStripRendered();
                                   }

                NorveRio.LANDETROLog.LogInfo("Loading content for {0}", this.ID);
                                   if (this.Framework != null)
                                   {
                                       // The tree and search bar are built before LoadPages
                                       // activates the first page. That page's OnSelect therefore
                                       // runs with the tree events already wired to
                                       // NotifyActivePageOnTreeSelectionChanged.
                                       this.LoadTree();
                                                  this.LoadPages();
                                   }
                NorveRio.LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Gets this page's children from the controller by this.ID and appends one button per page
        /// in list order. It then activates the first page and records it in history. An empty list
        /// adds nothing and activates nothing. Each call appends a fresh set of buttons.
        /// </summary>
        public void LoadPages()                   
        {
            NorveRio.LANDETROLog.LogInfo(">>");

            List<BasicPageData> pagesData = (Framework as Controller).GetPages(this.ID);
                                   foreach (BasicPageData pageData in pagesData)
                                   {
                                       AddPage(pageData);
                                   }

                            if (pagesData.Count > 0)
                            {
                                LANDETROLog.LogInfo("Activate first page and add it to history...");
                                    ActivatePageAndAddToHistory(pagesData[0].ID);
                            }        
                NorveRio.LANDETROLog.LogInfo("<<");
        }        

        #region Computer Tree Control
        /// <summary>
        /// Exceptions from building the tree or search bar are logged and swallowed.
        /// PagesControl_Load then still loads the pages, and searchBar or compsTreeControl may be
        /// null or only partly set up.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                if (!(Framework as Controller).productInformation.UsesNavigation)
                {
                    LANDETROLog.LogInfo("This application doesn't use the computers tree!");
                    return;
                }
                // In a method of its own, so a runtime that cannot load the search bar's types
                // fails here, inside this try, and only where the tree is used.
                LoadTreeAndSearchBar();
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
        }

        /// <summary>
        /// Puts the search bar in topPanel and the tree in leftPanel, which already holds
        /// linksPanel, then cross-links them. The selection and caption handlers are attached
        /// before the tree's Initialize, so any such event raised during initialization is already
        /// handled.
        /// </summary>
        private void LoadTreeAndSearchBar()
        {
            {
                //
                //searchBar
                //
                searchBar = new SearchBar();
                searchBar.Initialize();
                searchBar.Bar.Framework = Framework;


                searchBar.Parent = this.topPanel;
                searchBar.Dock = DockStyle.Fill;
                this.topPanel.Controls.Add(searchBar);
                
                //
				//compsTreeControl
				//
                this.compsTreeControl = new ComputersTreeControl();
                this.compsTreeControl.Framework = Framework;
                this.compsTreeControl.Parent = this.leftPanel;
                this.compsTreeControl.Dock = DockStyle.Fill;
                
                this.leftPanel.Controls.Add(compsTreeControl);
                this.compsTreeControl.TabIndex = 0;
                // Bringing the tree to the front of leftPanel's z-order makes it dock last, so
                // with DockStyle.Fill it takes whatever space linksPanel's own docking leaves.
                this.compsTreeControl.BringToFront();

                compsTreeControl.OnSelectionChanged +=new SelectionChangedEventHandler(NotifyActivePageOnTreeSelectionChanged);
                compsTreeControl.OnSelCaptionChanged += new SelCaptionChangedEventHandler(compsTreeControl_OnSelCaptionChanged);
                this.compsTreeControl.Initialize();

                // Gives the links panel and the search bar's inner bar the same tree instance, so
                // both act on the one tree shown here.
                this.linksPanel.computersTree = compsTreeControl;

				//
                //searchBar
                //
                
                searchBar.Bar.ComputersTree = compsTreeControl;
            }
        }

        /// <summary>
        /// Copies the tree's new selection caption into the search bar text. The handler is
        /// attached only after searchBar exists.
        /// </summary>
        private void compsTreeControl_OnSelCaptionChanged(SelCaptionChangedEventArgs e)
        {
            searchBar.Bar.BarText = e.NewCaption;
        }

        /// <summary>
        /// Passes tree selection changes to whichever page is active now, so pages that are not
        /// shown get no notification.
        /// </summary>
        public virtual void NotifyActivePageOnTreeSelectionChanged(SelectionChangedEventArgs e)
        {
            if (activePage != null)                
                (activePage as IPage).OnTreeSelectionChanged(e);
        }
       
    
        #endregion

        /// <summary>
        /// Selection path that does not touch navigation history, unlike a toolbar click or
        /// LoadPages. initializeData is passed through only to CompositePageControl pages.
        /// </summary>
        public void SelectPage(string pageId)
        {
            SelectPage(pageId, null);
        }

        public void SelectPage(string pageId, string initializeData)
        {
            NorveRio.LANDETROLog.LogInfo(">>");

                ActivatePage(pageId, initializeData);

            NorveRio.LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// AddPageToHistory runs even when ActivatePage returns early because the id is already
        /// active. OnToolbarButtonClick avoids that case by ignoring checked buttons.
        /// </summary>
        private void ActivatePageAndAddToHistory(string pageId)
        {
            NorveRio.LANDETROLog.LogInfo(">>");

            	ActivatePage(pageId);
                Framework.AddPageToHistory(pageId);
            NorveRio.LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Creates one button per page and tags it with the page ID, which the click handler and
        /// SetToolbarCheckState match against. On the main bar the first button uses a different
        /// TabStripButton constructor, with an extra true argument when its ID is "idHome". For
        /// example, pages idHome then idA give TabStripButton(true,true,usesTree) and then
        /// TabStripButton(usesTree).
        /// </summary>
        private void AddPage(BasicPageData page)
        {
            LANDETROLog.LogInfo("Adding page: '{0}'...",page.ID);
            ToolStripButton button;
                       	if (isMainBar)
                        {
                            bool usesTree = (Framework as Controller).productInformation.UsesNavigation;
                                if(toolStrip.Items.Count==0)
                                {
                                    if(page.ID=="idHome")
                                    {
                                        button = new TabStripButton(true,true,usesTree);
                                    }
                                    else
                                    {
                                        button = new TabStripButton(true,usesTree);
                                    }
                                }
                                else
                                {
                                    button = new TabStripButton(usesTree);
                                }
                        }
                        else
                        {
                           button = new ToolStripButton();
                           // Secondary-bar buttons get a bold copy of their default font.
                           button.Font = new Font(button.Font,FontStyle.Bold);
                        }
                            button.Text = page.Caption;
                            button.Click += new System.EventHandler(this.OnToolbarButtonClick);
                            if (page.Icon != null)
                            {
                                // The page icon is converted to a bitmap because
                                // ToolStripButton.Image takes an Image, not an Icon.
                                button.Image = page.Icon.ToBitmap();
                            }
                            button.Tag = page.ID;
                            toolStrip.Items.Add(button);
        }

        /// <summary>
        /// Clicking the already checked button, or a button without a tag, does not reactivate a
        /// page or add a history entry. The strip is redrawn in every case so tab visuals follow
        /// the new state.
        /// </summary>
        private void OnToolbarButtonClick(object sender, System.EventArgs e)
        {
            LANDETROLog.LogInfo(">>");
                            ToolStripButton button = sender as ToolStripButton;
                            if (!button.Checked && (button.Tag != null))
                            {
                                this.ActivatePageAndAddToHistory(button.Tag as string);
                            }
                                toolStrip.Invalidate();
            LANDETROLog.LogInfo(">>");
        }


        #endregion
        #region Activate Page
        /// <summary>
        /// Activates a new page.
        /// </summary>
        /// <param name="id"> Unique identifier of the page.</param>
        public void ActivatePage(string id)
        {
            ActivatePage(id, null);
        }
        
        /// <summary>
        /// Activates a new page.
        /// </summary>
        /// <param name="id"> Unique identifier of the page.</param>
        /// <param name="initializeData"> Data to initialize the control.</param>
        public void ActivatePage(string id, string initializeData)
        {
            // Switches the shown page in a fixed order: check the matching button, keep the
            // splitter position, leave the old page, look up the new one, then show the new page
            // before hiding the old one.
            NorveRio.LANDETROLog.LogInfo(">>");
                LANDETROLog.LogInfo("Activating page with id: '{0}' for parent: '{1}'", id,this.ID);

                // Don't change page if the one who was already active is the same as the one selected
                if ((activePage != null) && ((this.activePage as IPage).ID == id))
                {
                    // Activating the id that is already active changes nothing: no OnLeave, no
                    // OnSelect and no wait cursor.
                    return;
                }

                this.UseWaitCursor = true;
                // The button check state is updated before the lookup, so it follows the requested
                // id even if FindPage then returns null.
                SetToolbarCheckState(id);
                    // Read from the outgoing page before it is left, so a splitter position like
                    // 250 is reapplied to the incoming page. A value of -1 means there was no page
                    // to copy from.
                    int tempSplitterPos = this.SplitterPosition;
                        // Deactivate current page
                        // Call OnLeave() ONLY in the current Active Control
                        Control controlToBeRemoved = activePage;

                        // The outgoing page clears the status bar through its own Framework, so
                        // text it set does not stay visible after the switch.
                        if (activePage != null)
                        {
                            (this.activePage as IPage).OnLeave();

                            (this.activePage as IPage).Framework.SetStatusBar("", -1, false);
                        }

                    // Create new
                    activePage = (this.Framework as Controller).FindPage(id);

                // If FindPage returns null, activePage becomes null and the old page is still
                // hidden, leaving no page shown. Suspending layout lets the docking, showing and
                // hiding below lay out once, in ResumeLayout.
                try
                {
                    SuspendLayout();

                        // Activate new
                        if (activePage != null)
                        {
                            // The tree area and the links panel's reports section are shown or
                            // hidden per page, from flags on the page type's PageAttribute.
                            ComputersTreeVisible = this.UsesTree(activePage);
                            this.linksPanel.ReportsSectionVisible = this.NeedsReportsSection(activePage);

                            if (this.activePage is CompositePageControl)
                            {
                                LANDETROLog.LogInfo("This is a CompositePageControl. Setting initialize data to: {0}", initializeData);
                                (this.activePage as CompositePageControl).PagePartIDForInitialization = initializeData;
                            }
                            // Restores the splitter position taken from the previous page, but
                            // only when there was one.
                            if (tempSplitterPos != -1)
                            {
                                this.SplitterPosition = tempSplitterPos;
                            }
                            this.activePage.Parent = this;
                            if (!this.Contains(this.activePage))
                                this.Container.Add(this.activePage);

                            // Fill docking plus BringToFront makes the page dock after the tool
                            // strip and panels, taking the remaining area and covering pages
                            // hidden earlier.
                            this.activePage.Dock = DockStyle.Fill;
                            this.activePage.Visible = true;
                            this.activePage.BringToFront();

                            // Call OnSelect() ONLY in the new Active Control
                            LANDETROLog.LogInfo("Notifying OnSelect to activated page: {0}", (this.activePage as IPage).ID);
                            (this.activePage as IPage).OnSelect();
                        }

                        // The previous page is only hidden, not removed or disposed, and only
                        // after the new one is shown.
                        if (controlToBeRemoved != null)
                        {
                            controlToBeRemoved.Hide();
                        }
                }
                finally
                {    
                    // Runs even if the new page's OnSelect throws, so layout resumes and the wait
                    // cursor is cleared.
                    this.ResumeLayout();
                    this.UseWaitCursor = false;
                }
            NorveRio.LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Reads PageAttribute from the page's exact runtime type only, because inherit is false,
        /// and returns true if any instance sets UsesComputersTree. A reflection failure is logged
        /// and counts as false.
        /// </summary>
        public bool UsesTree(Control page)
        {
            try
            {
                MemberInfo info = page.GetType();
                object[] attributes = info.GetCustomAttributes(typeof(PageAttribute), false);
                //there should be 1 attribute: PageAttribute, but we won't assert on counts to maintain code generic
                foreach (object attrib in attributes)
                {
                    PageAttribute attr = (PageAttribute)attrib;
                    if (attr.UsesComputersTree)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return false;
        }
		/// <summary>
		/// Same attribute scan as UsesTree, checking HasSubPages instead.
		/// </summary>
		public bool HasSubPages(Control page)
        {
            try
            {
                MemberInfo info = page.GetType();
                object[] attributes = info.GetCustomAttributes(typeof(PageAttribute), false);
                //there should be 1 attribute: PageAttribute, but we won't assert on counts to maintain code generic
                foreach (object attrib in attributes)
                {
                    PageAttribute attr = (PageAttribute)attrib;
                    if (attr.HasSubPages)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return false;
        }
		/// <summary>
		/// Same attribute scan again, checking UsesReportsSection. ActivatePage uses the result to
		/// toggle the links panel's reports section.
		/// </summary>
		private bool NeedsReportsSection(Control page)
        {
            try
            {
                MemberInfo info = page.GetType();
                object[] attributes = info.GetCustomAttributes(typeof(PageAttribute), false);
                //there should be 1 attribute: PageAttribute, but we won't assert on counts to maintain code generic
                foreach (object attrib in attributes)
                {
                    PageAttribute attr = (PageAttribute)attrib;
                    if (attr.UsesReportsSection)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return false;
        }
        
        /// <summary>
        /// Checks the button whose Tag equals id and unchecks the others. For buttons idHome and
        /// idA, passing "idA" checks only idA, and an unknown id leaves every button unchecked. The
        /// foreach cast expects every item to be a ToolStripButton, which holds while AddPage is
        /// the only code adding items.
        /// </summary>
        private void SetToolbarCheckState(string id)
        {
            foreach (ToolStripButton button in toolStrip.Items)
            {
                if (button.Tag as string != id)
                {
                    button.Checked = false;
                }
                else
                {
                    if(button is TabStripButton)
                        (button as TabStripButton).TabSelected = true;
                    button.Checked = true;
                }
            }
        }
        #endregion

        private void panelLine_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle rc = e.ClipRectangle;
                // LinearGradientBrush throws on a zero-width or zero-height rectangle, so empty
                // clip areas are skipped. Any other painting exception is swallowed.
                if (rc.Height > 0)
                {
                    if (e.ClipRectangle.Width > 0)
                    {
                        using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, System.Windows.Forms.ProfessionalColors.ImageMarginGradientBegin, System.Windows.Forms.ProfessionalColors.GripLight, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                            e.Graphics.FillRectangle(b, e.ClipRectangle);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagesControl));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.linksPanel = new FrameworkLib.LinksPanel();
            this.leftSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.topPanel = new System.Windows.Forms.Panel();
            this.leftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.ShowItemToolTips = false;
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.White;
            this.leftPanel.Controls.Add(this.linksPanel);
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.Name = "leftPanel";
            // 
            // linksPanel
            // 
            resources.ApplyResources(this.linksPanel, "linksPanel");
            this.linksPanel.Name = "linksPanel";
            this.linksPanel.Tag = "205";
            // 
            // leftSplitter
            // 
            resources.ApplyResources(this.leftSplitter, "leftSplitter");
            this.leftSplitter.Name = "leftSplitter";
            this.leftSplitter.TabStop = false;
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.leftSplitter);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Name = "PagesControl";
            this.Load += new System.EventHandler(this.PagesControl_Load);
            this.leftPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
    //Class implements a ToolStripRenderer to produce a bolding if selected text
    public class SysRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// When true, hovered or checked buttons get bold text and no button background.
        /// </summary>
        bool boldSelection;

        // provides a constructor which takes an arguement that indicates whether the text should bold if the text is selected
        public SysRenderer(bool boldSelection)
        {
            // set the default style to not display any edges
            RoundedEdges = false;
            //set the boldSelection attribute
            this.boldSelection = boldSelection;
        }

        // render a solid background for a button
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            //check to make sure boldselection was set and the type of the item is a toolstripbutton (the only ones that boldSelction should apply to)
            if (this.boldSelection && e.Item is ToolStripButton)
            {
                //see if button is currently selected or checked
                if (e.Item.Selected || (e.Item as ToolStripButton).Checked)
                    //important: exit the method before calling the base class's method.
                    return;
            }
            // Reached for every item when boldSelection is false. When it is true, it is reached
            // only for items that are not a hovered or checked ToolStripButton.
            base.OnRenderButtonBackground(e);
        }

        //render the text
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Without boldSelection the font is passed through unchanged.
            if (boldSelection)
            {
                if (e.Item is ToolStripButton && (e.Item.Selected || (e.Item as ToolStripButton).Checked))
                {
                    // Makes the font weight follow state on every repaint: bold while a button is
                    // hovered or checked, and back to regular once it is neither.
                    e.TextFont = new Font(e.TextFont, FontStyle.Bold);
                }
                else
                {
                    e.TextFont = new Font(e.TextFont, FontStyle.Regular);
                }
            }
            base.OnRenderItemText(e);
        }
    }

    //extends the SysRendered to enable the custom rendering of the toolstrip
    internal class SysRendererEx : SysRenderer
    {
        /// <summary>
        /// Passes false, so the base class never skips backgrounds or changes text weight. Only the
        /// gradient added below differs.
        /// </summary>
        public SysRendererEx()
            : base(false)
        {
        }

        // renders the background for a toolstrip button as a gradient
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Let the base renderer perform its default render
            base.OnRenderButtonBackground(e);
            // check is item passed in is a toolstripbutton
            if (e.Item is ToolStripButton)
            {
                // Grows the content rectangle by 2 px on the left and top and by 1 px on the right
                // and bottom. For example, content at (10,5) sized 40x20 becomes (8,3) sized
                // 43x23.
                Rectangle r = e.Item.ContentRectangle;
                Rectangle rect = new Rectangle(r.Left - 2, e.Item.ContentRectangle.Top - 2, e.Item.ContentRectangle.Width + 3,
                    e.Item.ContentRectangle.Height + 3);

                // see if selected and render the color and border accordingly
                if (e.Item.Selected)
                {
                    // A hovered button gets a vertical gradient with a WindowText outline. Any
                    // other button gets the same two colors in reverse order and no outline.
                    using (LinearGradientBrush fill = new LinearGradientBrush(rect,Color.FromArgb(255,171,83),Color.FromArgb(255,220,150), LinearGradientMode.Vertical))
                    {
                        e.Graphics.FillRectangle(fill, rect);
                        e.Graphics.DrawRectangle(SystemPens.WindowText, rect);
                    }
                }
                else
                {
                    using (LinearGradientBrush fill = new LinearGradientBrush(rect, Color.FromArgb(255, 220, 150), Color.FromArgb(255, 171, 83), LinearGradientMode.Vertical))
                    {
                        e.Graphics.FillRectangle(fill, rect);
                    }
                }
            }
        }
    }
}
