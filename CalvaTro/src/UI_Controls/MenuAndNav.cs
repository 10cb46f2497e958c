/*
 * Shows an application-menu button and Home, Back and Forward picture buttons, and keeps a
 * browser-like history of visited pages together with their computers-tree selections. New entries
 * arrive through AddPageToHistory, either from outside callers or from the tree's
 * selection-changed handler; each one drops any forward entries, appends, advances activePageIndex
 * and trims the list to historyLimit. GoBack and GoForward move activePageIndex, reapply the
 * stored selection and ask the parent FrmMain's frameworkController to show the page. They raise
 * navigationSelection first, so the tree event their own selection causes is not recorded again.
 * Mouse handlers swap button images inside fixed hit rectangles and navigate on MouseUp. Framework
 * must be set before Initialize, and navigation needs the parent to be FrmMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FrameworkLib.Communication;

using NorveRio;

using CalvaTro.Properties;
using CalvaTro.UI;
using CalvaTro.UI.ToolStrips;
using CalvaTro.Utils;

namespace CalvaTro.UI_Controls
{
    /// <summary>
    /// User control that owns the history list and button states; all navigation state lives in the
    /// private fields below.
    /// </summary>
    public class MenuAndNav : UserControl
    {
        /// <summary>
        /// Largest number of entries kept. With 101 entries, CheckIfHistoryLimitIsReached removes
        /// the oldest one.
        /// </summary>
        private const int historyLimit = 100;
        
        /// <summary>
        /// History ordered oldest first; entries after activePageIndex are the pages reachable with
        /// Forward.
        /// </summary>
        private List<HistoryEntry> navPages = new List<HistoryEntry>();
        /// <summary>
        /// Index of the shown entry in navPages, or -1 while the history is empty, so that the
        /// first add increments it to 0.
        /// </summary>
        private int activePageIndex = -1;
        
        /// <summary>
        /// Set by GoBack/GoForward just before they call ApplySelection, so the resulting
        /// OnSelectedNodesChanged is not added as a new entry; the handler clears it after every
        /// event.
        /// </summary>
        private bool navigationSelection = false;
        private bool menuIsOpened = false;
        private bool altPressed = false;
        /// <summary>
        /// Backing fields for the three button-state properties; hover and pressed looks are drawn
        /// by assigning images directly in the mouse handlers, not by changing these fields.
        /// </summary>
        private NavStates _homeState = NavStates.Normal;
        private NavStates _backState = NavStates.Normal;
        private NavStates _forwardState = NavStates.Normal;

        /// <summary>
        /// Link to Application framework instance
        /// </summary>
        public IFramework Framework { get; set; }

        /// <summary>
        /// On a real change, replaces the Home image with the one for the new state via
        /// GetHomeStateImage, logs it and stores it; setting the current value does nothing.
        /// </summary>
        private NavStates HomeState
        {
            get { return _homeState; }
            set
            {
                if (value != _homeState)
                {
                    if (pictureBoxNavHome.Image != Resources.navHome_Hover ||
                        pictureBoxNavHome.Image != Resources.navHome_Pressed)
                    {
                        pictureBoxNavHome.Image = GetHomeStateImage(value);
                    }
                    if (value != NavStates.Hover ||
                        value != NavStates.Pressed)
                    {
                        LANDETROLog.LogInfo("New HomeState value is: {0}", value);
                        _homeState = value;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as HomeState for the Back button; GoBack, GoForward and AddPageToHistory
        /// set it to enable or disable Back.
        /// </summary>
        private NavStates BackState
        {
            get { return _backState; }
            set
            {
                if (value != _backState)
                {
                    if (pictureBoxNavBack.Image != Resources.navBack_Hover ||
                        pictureBoxNavBack.Image != Resources.navBack_Pressed)
                    {
                        pictureBoxNavBack.Image = GetBackStateImage(value);
                    }
                    if (value != NavStates.Hover ||
                        value != NavStates.Pressed)
                    {
                        LANDETROLog.LogInfo("New BackState value is: {0}", value);
                        _backState = value;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern for the Forward button; it is set to Disabled whenever forward entries are
        /// discarded or the last entry becomes active.
        /// </summary>
        private NavStates ForwardState
        {
            get { return _forwardState; }
            set
            {
                if (value != _forwardState)
                {
                    if (pictureBoxNavForward.Image != Resources.navForward_Hover ||
                        pictureBoxNavForward.Image != Resources.navForward_Pressed)
                    {
                        pictureBoxNavForward.Image = GetForwardStateImage(value);
                    }
                    if (value != NavStates.Hover ||
                        value != NavStates.Pressed)
                    {
                        LANDETROLog.LogInfo("New ForwardState value is: {0}", value);
                        _forwardState = value;
                    }                    
                }
            }
        }

        #region ACTIONS
        /// <summary>
        /// MenuAndNav constructor
        /// </summary>
        public MenuAndNav()
        {
            // The designer pictures must exist before InitializeComponentEx assigns their images.
            InitializeComponent();
            InitializeComponentEx();
            SetToolTips();
        }

        /// <summary>
        /// Sets the starting images, with Back and Forward drawn disabled because no history exists
        /// yet, and matches the background to the tab strip.
        /// </summary>
        public void InitializeComponentEx()
        {
            pictureBoxMenuButton.Image = Resources.navAppButton;
            pictureBoxNavHome.Image = Resources.navHome;
            pictureBoxNavBack.Image = Resources.navBack_Disabled;
            pictureBoxNavForward.Image = Resources.navForward_Disabled;

            // Replaces the Transparent BackColor that InitializeComponent sets, so this call must
            // come after it.
            BackColor = DisplayInformation.ColorTable.TabStripBackground;
            pictureBoxNavForward.BackColor = DisplayInformation.ColorTable.TabStripBackground;
        }

        /// <summary>
        /// Subscribes the control to selection changes of the framework's computers tree
        /// </summary>
        public void Initialize()
        {
            // Framework must already be assigned; if it is null, this line throws
            // NullReferenceException.
            Framework.ComputersTree.OnSelectedNodesChanged += new EventHandler(ComputersTree_OnSelectedNodesChanged);
        }

        /// <summary>
        /// Records a user-made tree change as a new entry that keeps the active page and subpage
        /// but carries the new selection. With an empty history navPages[-1] throws, and the catch
        /// only logs it, so nothing is added.
        /// </summary>
        private void ComputersTree_OnSelectedNodesChanged(object sender, EventArgs e)
        {
            try
            {
                if (navigationSelection == false)
                {
                    HistoryEntry histEntry = new HistoryEntry(navPages[activePageIndex].PageID, Framework.ComputersTree.GetSelectionAsNodeToSelect());
                    histEntry.SubPageID = navPages[activePageIndex].SubPageID;
                    LANDETROLog.LogInfo("Tree selection was changed. Adding current page {0} with the new selection to history.", histEntry);
                    AddPageToHistory(histEntry);
                }
                else
                {
                    LANDETROLog.LogInfo("Tree selection was changed but it was triggered by navigation. Skipping history adding.");
                }
                // Cleared on both branches, so only the single event following a navigation is
                // skipped.
                navigationSelection = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Adds the specified page id to the history stack
        /// </summary>
        /// <param name="pageId">Id of the page to be added to the history</param>
        public void AddPageToHistory(string pageId, bool includeSelection)
        {
            // Browser-style add: if the user had gone back, everything ahead of the active entry
            // is discarded first, then the page is appended and becomes active.
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Trying to add page with id '{0}' to history...", pageId);
                LANDETROLog.LogInfo("History value before: {0}", GetHistoryLogData());
                if (activePageIndex != navPages.Count - 1)  //navPages.Count - 1 is the top of the stack
                {
                    LANDETROLog.LogInfo("Active page was not the last page. Remove any trailing pages from history before adding the new page...");
                    // For example, Count 5 with active index 2 gives 5 - 2 - 1 = 2 trailing
                    // entries, at indices 3 and 4, which are removed.
                    int trailingPagesCount = navPages.Count - activePageIndex - 1; //number of pages to the right(forward) of the active page
                    navPages.RemoveRange(activePageIndex + 1, trailingPagesCount);
                    ForwardState = NavStates.Disabled;
                    LANDETROLog.LogInfo("{0} trailing pages were removed from history.", trailingPagesCount);
                }
                HistoryEntry pageToAdd = new HistoryEntry(pageId);
                // Snapshots the current tree selection only when asked, so an entry without a
                // selection leaves the tree alone when it is revisited.
                if (includeSelection == true) { pageToAdd.Selection = Framework.ComputersTree.GetSelectionAsNodeToSelect();}
                // A negative index means the history is empty. Otherwise the new entry is appended
                // only if HistoryEntry's != says it differs from the active one, which stops
                // consecutive duplicates.
                if (activePageIndex < 0 || (activePageIndex < navPages.Count && navPages[activePageIndex] != pageToAdd))
                {
                    navPages.Add(pageToAdd);
                    activePageIndex++;
                    LANDETROLog.LogInfo("Page '{0}' was added to history and active page index incremented to {1}", pageToAdd, activePageIndex);
                }
                else
                {
                    LANDETROLog.LogInfo("This page is the same as the last one added to history. Skip adding...");
                }
                // Once an earlier entry exists, Back becomes clickable.
                if (activePageIndex > 0)
                {
                    BackState = NavStates.Normal;
                }

                LANDETROLog.LogInfo("History value after: {0}", GetHistoryLogData());
                // Trimming runs after the add, so the list can reach historyLimit + 1 for a moment
                // before the oldest entry is dropped.
                CheckIfHistoryLimitIsReached();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Adds the specified history entry to the history stack
        /// </summary>
        /// <param name="histEntry">Entry to be added to the history</param>
        public void AddPageToHistory(HistoryEntry histEntry)
        {
            // Same steps as the string overload, but it takes a ready entry, such as the one built
            // by the tree handler with its SubPageID and selection already set.
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("Trying to add page with id '{0}' to history...", histEntry);
                LANDETROLog.LogInfo("History value before: {0}", GetHistoryLogData());
                if (activePageIndex != navPages.Count - 1)  //navPages.Count - 1 is the top of the stack
                {
                    LANDETROLog.LogInfo("Active page was not the last page. Remove any trailing pages from history before adding the new page...");
                    int trailingPagesCount = navPages.Count - activePageIndex - 1; //number of pages to the right(forward) of the active page
                    navPages.RemoveRange(activePageIndex + 1, trailingPagesCount);
                    ForwardState = NavStates.Disabled;
                    LANDETROLog.LogInfo("{0} trailing pages were removed from history.", trailingPagesCount);
                }
                if (activePageIndex < 0 || (activePageIndex < navPages.Count && navPages[activePageIndex] != histEntry))
                {
                    navPages.Add(histEntry);
                    activePageIndex++;
                    LANDETROLog.LogInfo("Page '{0}' was added to history and active page index incremented to {1}", histEntry, activePageIndex);
                }
                else
                {
                    LANDETROLog.LogInfo("This page is the same as the last one added to history. Skip adding...");
                }
                if (activePageIndex > 0)
                {
                    BackState = NavStates.Normal;
                }

                LANDETROLog.LogInfo("History value after: {0}", GetHistoryLogData());
                CheckIfHistoryLimitIsReached();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        
        /// <summary>
        /// Sets the Tooltip of picture boxes
        /// </summary>
        public void SetToolTips()
        {
            // Application Menu Button
            ToolTip ToolTipAppMenu = new ToolTip();
            // Each button gets its own ToolTip object with text taken from the resources.
            ToolTipAppMenu.Active = true;
            ToolTipAppMenu.SetToolTip(this.pictureBoxMenuButton, Resources.IDS_Menu);

            // Navigation HOME Button
            ToolTip ToolTipNavHome = new ToolTip();
            ToolTipNavHome.Active = true;
            ToolTipNavHome.SetToolTip(this.pictureBoxNavHome, Resources.IDS_Home_Tip);

            // Navigation BACK Button
            ToolTip ToolTipNavBack = new ToolTip();
            ToolTipNavBack.Active = true;
            ToolTipNavBack.SetToolTip(this.pictureBoxNavBack, Resources.IDS_Back_Tip);

            // Navigation FORWARD Button
            ToolTip ToolTipNavForward = new ToolTip();
            ToolTipNavForward.Active = true;
            ToolTipNavForward.SetToolTip(this.pictureBoxNavForward, Resources.IDS_Forward_Tip);
        }

        /// <summary>
        /// Drops the oldest entries beyond historyLimit and shifts activePageIndex by the same
        /// amount so it still points at the same entry.
        /// </summary>
        private void CheckIfHistoryLimitIsReached()
        {
            try
            {
                if (navPages.Count > historyLimit)
                {
                    LANDETROLog.LogInfo("History limit ({0}) reached. History length is: {1}.", historyLimit, navPages.Count);
                    int itemsToRemoveCount = navPages.Count - historyLimit;
                    navPages.RemoveRange(0, itemsToRemoveCount);
                    // For example, 101 entries with active index 100: one entry is removed from
                    // the front and the index becomes 99.
                    activePageIndex -= itemsToRemoveCount;
                    LANDETROLog.LogInfo("New history value is: {0}",  GetHistoryLogData());
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds a log string such as "Count:3 [a || b || c] Active page index is: 2", using each
        /// entry's ToString. An empty list gives "Count:0 Active page index is: -1".
        /// </summary>
        private string GetHistoryLogData()
        {
            string historyLogData = string.Format("Count:{0} ", navPages.Count);
            if (navPages.Count > 0)
            {
                historyLogData += "[" + navPages[0];
                if (navPages.Count > 1)
                {
                    for (int i = 1; i < navPages.Count; i++)
                    {
                        historyLogData += " || " + navPages[i];
                    }
                }
                historyLogData += "] ";
            }
            historyLogData += string.Format("Active page index is: {0}", activePageIndex);
            return historyLogData;            
        }

        /// <summary>
        /// Home has no disabled image, so Disabled and any other unlisted value fall back to the
        /// normal picture.
        /// </summary>
        private Image GetHomeStateImage(NavStates state)
        {
            switch (state)
            {
                case NavStates.Normal:
                    return Resources.navHome;
                case NavStates.Hover:
                    return Resources.navHome_Hover;
                case NavStates.Pressed:
                    return Resources.navHome_Pressed;
                default:
                    return Resources.navHome;
            }
        }

        /// <summary>
        /// Values not listed fall back to the normal Back image.
        /// </summary>
        private Image GetBackStateImage(NavStates state)
        {
            switch (state)
            {
                case NavStates.Disabled:
                    return Resources.navBack_Disabled;
                case NavStates.Normal:
                    return Resources.navBack_Normal;
                case NavStates.Hover:
                    return Resources.navBack_Hover;
                case NavStates.Pressed:
                    return Resources.navBack_Pressed;
                default:
                    return Resources.navBack_Normal;
            }
        }
        private Image GetForwardStateImage(NavStates state)
        {
            switch (state)
            {
                case NavStates.Disabled:
                    return Resources.navForward_Disabled;
                case NavStates.Normal:
                    return Resources.navForward_Normal;
                case NavStates.Hover:
                    return Resources.navForward_Hover;
                case NavStates.Pressed:
                    return Resources.navForward_Pressed;
                default:
                    return Resources.navForward_Normal;
            }
        }

        /// <summary>
        /// Redraws all three buttons from their stored states. The mouse-leave handlers use it to
        /// drop a hover or pressed look that was set directly on the image.
        /// </summary>
        private void RefreshNavButtonsStates()
        {
            pictureBoxNavBack.Image = GetBackStateImage(BackState);
            pictureBoxNavForward.Image = GetForwardStateImage(ForwardState);
            pictureBoxNavHome.Image = GetHomeStateImage(HomeState);
        }

        /// <summary>
        /// Home does not touch the history; it sends a GoHome request through the parent's
        /// frameworkController. If Parent is not a FrmMain, the cast yields null and the call
        /// throws.
        /// </summary>
        private void GoHome()
        {
            LANDETROLog.LogInfo(">>");
            (Parent as FrmMain).frameworkController.SendRequest("framework", "idHome", "GoHome", true, null);
            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Looks up the active page first; if it cannot be found, the index and buttons stay as
        /// they are. Otherwise it steps back one entry, lets the target page prepare its subpage,
        /// restores the stored tree selection, selects the page and then updates the buttons.
        /// </summary>
        private void GoBack()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("History value before: {0}", GetHistoryLogData());

                //Special case should root be the active page, we can't navigate backwards and need to update the navigation buttons
                IPage page = (Parent as FrmMain).frameworkController.GetPage(navPages[activePageIndex].PageID);
                if (page == null)
                {
                    LANDETROLog.LogWarning("Active page could not be found: {0}", navPages[activePageIndex]);
                }
                else
                {                    
                    IPage originPage = page;
                    if (activePageIndex > 0)
                    {
                        // The index is decremented before the target is looked up, so if the
                        // target page is missing the index stays on it and only a warning is
                        // logged.
                        activePageIndex--;
                        LANDETROLog.LogInfo("Navigating back to page {0} ...", navPages[activePageIndex]);
                        page = (Parent as FrmMain).frameworkController.GetPage(navPages[activePageIndex].PageID);

                        if (page == null)
                        {
                            page = originPage;
                            LANDETROLog.LogWarning("Failed to navigate back to page {0}. Page not found...", navPages[activePageIndex]);
                        }
                        else
                        {
                            // The page is told its subpage before it is selected, so it opens on
                            // the recorded subpage.
                            page.OnPreviewNavSelection(navPages[activePageIndex].SubPageID);

                            List<NodeToSelect> currentSelection = (Parent as FrmMain).frameworkController.ComputersTree.GetSelectionAsNodeToSelect();
                            // Only entries that carry a selection restore it, and the flag is
                            // raised before ApplySelection so the tree handler skips recording
                            // this change.
                            if (navPages[activePageIndex].HasSelection && navPages[activePageIndex].Selection != currentSelection)
                            {
                                //compare older selection with current(after loading a page) if different select project selection
                                navigationSelection = true;
                                (Parent as FrmMain).frameworkController.ComputersTree.ApplySelection(new SelectNodesEventArgs(navPages[activePageIndex].Selection));
                            }
                            (Parent as FrmMain).frameworkController.SelectPage(navPages[activePageIndex].PageID);
                            LANDETROLog.LogInfo("Page '{0}' selected.", navPages[activePageIndex]);
                        } 
                    }

                    // After a step back, Forward is enabled, and Back is disabled once the first
                    // entry is reached.
                    ForwardState = NavStates.Normal;
                    if (activePageIndex == 0)
                    {
                        BackState = NavStates.Disabled;
                    }
                }

                LANDETROLog.LogInfo("History value after: {0}", GetHistoryLogData());
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Mirror of GoBack that moves one entry toward the end of navPages, with the same page
        /// lookup, subpage preview, selection restore and page selection.
        /// </summary>
        private void GoForward()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                LANDETROLog.LogInfo("History value before: {0}", GetHistoryLogData());

                //Special case should the last page be the active page, we can't navigate forwards and need to update the navigation buttons
                IPage page = (Parent as FrmMain).frameworkController.GetPage(navPages[activePageIndex].PageID);
                if (page == null)
                {
                    LANDETROLog.LogWarning("Active page could not be found: {0}", navPages[activePageIndex]);
                }
                else
                {                    
                    IPage originPage = page;
                    // Forward is only possible while entries remain after the active one.
                    if (activePageIndex < navPages.Count - 1)
                    {
                        activePageIndex++;
                        LANDETROLog.LogInfo("Navigating forward to page {0} ...", navPages[activePageIndex]);
                        page = (Parent as FrmMain).frameworkController.GetPage(navPages[activePageIndex].PageID);

                        if (page == null)
                        {
                            page = originPage;
                            LANDETROLog.LogWarning("Failed to navigate forward to page {0}. Page not found...", navPages[activePageIndex]);
                        }
                        else
                        {
                            page.OnPreviewNavSelection(navPages[activePageIndex].SubPageID);

                            List<NodeToSelect> currentSelection = (Parent as FrmMain).frameworkController.ComputersTree.GetSelectionAsNodeToSelect();
                            if (navPages[activePageIndex].HasSelection && navPages[activePageIndex].Selection != currentSelection)
                            {
                                navigationSelection = true;
                                (Parent as FrmMain).frameworkController.ComputersTree.ApplySelection(new SelectNodesEventArgs(navPages[activePageIndex].Selection));
                            }
                            (Parent as FrmMain).frameworkController.SelectPage(navPages[activePageIndex].PageID);
                            LANDETROLog.LogInfo("Page '{0}' selected.", navPages[activePageIndex]);
                        } 
                    }
                    else
                    {
                        // Already at the last entry: the button is disabled and nothing else
                        // changes.
                        LANDETROLog.LogError("Forward button was enabled when it shouldn't have been");
                        ForwardState = NavStates.Disabled;
                    }                    
                    // Any forward step leaves at least one earlier entry, so Back is enabled;
                    // Forward is disabled when the last entry becomes active.
                    BackState = NavStates.Normal;
                    if (activePageIndex == navPages.Count - 1)
                    {
                        ForwardState = NavStates.Disabled;
                    }
                }

                LANDETROLog.LogInfo("History value after: {0}", GetHistoryLogData());
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        
        /// <summary>
        /// Opens the parent form's application context menu just below the menu button; it does
        /// nothing unless Parent is a FrmMain.
        /// </summary>
        private void OpenMenu()
        {
            LANDETROLog.LogInfo("Opening menu!");
            if (Parent is FrmMain)
            {
                ContextMenuStrip appContextMenu = (Parent as FrmMain).appContextMenu;               
                //open the menu right below the menu button
                Point openAt = (Parent as FrmMain).PointToScreen(Location);
                openAt.X += pictureBoxMenuButton.Left;
                openAt.Y += pictureBoxMenuButton.Top + pictureBoxMenuButton.Height;
                appContextMenu.Show(openAt);
                // Focus goes to the menu so that keys sent afterwards by OnKeyUp reach it.
                appContextMenu.Focus();
            }
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Restores the plain menu-button picture when the pointer leaves.
        /// </summary>
        private void pictureBoxMenuButton_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxMenuButton.Image = Resources.navAppButton;
        }
        /// <summary>
        /// Shows the hover picture while the pointer is over the menu button.
        /// </summary>
        private void pictureBoxMenuButton_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxMenuButton.Image = Resources.navAppButton_hover;
        }

        /// <summary>
        /// A disabled Back keeps its disabled picture. Otherwise the image follows the pointer:
        /// pressed while the left button is held inside the hit area, hover inside it, and normal
        /// outside it. BackState is not changed here.
        /// </summary>
        private void pictureBoxNavBack_MouseMove(object sender, MouseEventArgs e)
        {
            if (BackState == NavStates.Disabled)
            {
                pictureBoxNavBack.Image = Resources.navBack_Disabled;
                return;
            }

            // Hit area in picture-box pixels: x from 4 to 26, y from 2 to 19 inclusive; the same
            // bounds are used in MouseDown and MouseUp.
            if (e.X >= 4 && e.X <= 26 &&
                e.Y >= 2 && e.Y <= 19)
            {
                if (e.Button == MouseButtons.Left)
                    pictureBoxNavBack.Image = Resources.navBack_Pressed;
                else
                    pictureBoxNavBack.Image = Resources.navBack_Hover;
            }
            else
                pictureBoxNavBack.Image = Resources.navBack_Normal;
        }
        /// <summary>
        /// Restores the image from the stored state once hover or pressed drawing ends.
        /// </summary>
        private void pictureBoxNavBack_MouseLeave(object sender, EventArgs e)
        {
            RefreshNavButtonsStates();
        }
        /// <summary>
        /// Only draws the pressed look. Navigation waits for MouseUp, so releasing outside the hit
        /// area cancels the click.
        /// </summary>
        private void pictureBoxNavBack_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.X >= 4 && e.X <= 26 &&
                e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && BackState == NavStates.Normal)
            {
                pictureBoxNavBack.Image = Resources.navBack_Pressed;
            }
        }

        /// <summary>
        /// Same image tracking as the Back button, using ForwardState and the same hit area.
        /// </summary>
        private void pictureBoxNavForward_MouseMove(object sender, MouseEventArgs e)
        {
            if (ForwardState == NavStates.Disabled)
            {
                pictureBoxNavForward.Image = Resources.navForward_Disabled;
                return;
            }

            if (e.X >= 4 && e.X <= 26 &&
                e.Y >= 2 && e.Y <= 19)
            {
                if (e.Button == MouseButtons.Left)
                    pictureBoxNavForward.Image = Resources.navForward_Pressed;
                else
                    pictureBoxNavForward.Image = Resources.navForward_Hover;
            }
            else
                pictureBoxNavForward.Image = Resources.navForward_Normal;
        }
        private void pictureBoxNavForward_MouseLeave(object sender, EventArgs e)
        {
            RefreshNavButtonsStates();
        }
        private void pictureBoxNavForward_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.X >= 4 && e.X <= 26 &&
                e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && ForwardState == NavStates.Normal)
            {
                pictureBoxNavForward.Image = Resources.navForward_Pressed;
            }
        }

        /// <summary>
        /// Redraws from the stored states when focus leaves the control.
        /// </summary>
        private void MenuAndNav_Leave(object sender, EventArgs e)
        {
            RefreshNavButtonsStates();
        }

        /// <summary>
        /// Home uses its own hit area, x from 14 to 36 and y from 2 to 19, and only reacts while
        /// HomeState is Normal.
        /// </summary>
        private void pictureBoxNavHome_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.X >= 14 && e.X <= 36 &&
                e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && HomeState == NavStates.Normal)
            {
                pictureBoxNavHome.Image = Resources.navHome_Pressed;
            }
        }
        private void pictureBoxNavHome_MouseLeave(object sender, EventArgs e)
        {
            RefreshNavButtonsStates();
        }
        /// <summary>
        /// Home has no disabled check, so its image always follows the pointer within the hit area.
        /// </summary>
        private void pictureBoxNavHome_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X >= 14 && e.X <= 36 &&
                e.Y >= 2 && e.Y <= 19)
            {
                if (e.Button == MouseButtons.Left)
                    pictureBoxNavHome.Image = Resources.navHome_Pressed;
                else
                    pictureBoxNavHome.Image = Resources.navHome_Hover;
            }
            else
                pictureBoxNavHome.Image = Resources.navHome;
        }

        private void pictureBoxMenuButton_Click(object sender, EventArgs e)
        {
            OpenMenu();
        }
        /// <summary>
        /// Releasing the left button inside the Home hit area triggers GoHome.
        /// </summary>
        private void pictureBoxNavHome_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.X >= 14 && e.X <= 36 &&
                e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && HomeState == NavStates.Normal)
            {
                GoHome();
            }
        }
        /// <summary>
        /// Navigates only when the release is inside the hit area with the left button and
        /// BackState is Normal.
        /// </summary>
        private void pictureBoxNavBack_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.X >= 4 && e.X <= 26 && e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && BackState == NavStates.Normal)
            {
                GoBack();
            }
        }

        /// <summary>
        /// Same rule as Back, gated on ForwardState.
        /// </summary>
        private void pictureBoxNavForward_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.X >= 4 && e.X <= 26 && e.Y >= 2 && e.Y <= 19) &&
                e.Button == MouseButtons.Left && ForwardState == NavStates.Normal)
            {
                GoForward();
            }
        }

        /// <summary>
        /// Alt must be the only modifier, and Keys.Menu (Alt itself) is excluded. For Alt+F, T, N
        /// or H the menu is opened and the letter is sent again with SendKeys so the now-focused
        /// menu receives it.
        /// </summary>
        public void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt && e.KeyValue != (int)Keys.Menu)
            {
                LANDETROLog.LogInfo("sending {0}+{1}", e.Modifiers, e.KeyCode.ToString());
                if ((e.KeyCode == Keys.F) || (e.KeyCode == Keys.T) || (e.KeyCode == Keys.N) || (e.KeyCode == Keys.H))
                {
                    OpenMenu();
                    SendKeys.Send(e.KeyCode.ToString());
                }
            }
        }

        #endregion

        #region DESIGNER
        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
        private PictureBox pictureBoxMenuButton;
        private PictureBox pictureBoxNavBack;
        private PictureBox pictureBoxNavForward;
        private PictureBox pictureBoxNavHome;

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// then the base class finishes.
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
        /// Designer setup: sizes and positions come from the control's resources through
        /// ApplyResources, mouse handlers are wired to each picture box, and BeginInit/EndInit with
        /// Suspend/ResumeLayout bracket the changes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MenuAndNav));
            this.pictureBoxMenuButton = new PictureBox();
            this.pictureBoxNavBack = new PictureBox();
            this.pictureBoxNavForward = new PictureBox();
            this.pictureBoxNavHome = new PictureBox();
            ((ISupportInitialize)(this.pictureBoxMenuButton)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNavBack)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNavForward)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNavHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxMenuButton
            // 
            resources.ApplyResources(this.pictureBoxMenuButton, "pictureBoxMenuButton");
            this.pictureBoxMenuButton.Name = "pictureBoxMenuButton";
            this.pictureBoxMenuButton.TabStop = false;
            this.pictureBoxMenuButton.MouseLeave += new EventHandler(this.pictureBoxMenuButton_MouseLeave);
            this.pictureBoxMenuButton.Click += new EventHandler(this.pictureBoxMenuButton_Click);
            this.pictureBoxMenuButton.MouseEnter += new EventHandler(this.pictureBoxMenuButton_MouseEnter);
            // 
            // pictureBoxNavBack
            // 
            resources.ApplyResources(this.pictureBoxNavBack, "pictureBoxNavBack");
            this.pictureBoxNavBack.Name = "pictureBoxNavBack";
            this.pictureBoxNavBack.TabStop = false;
            this.pictureBoxNavBack.MouseLeave += new EventHandler(this.pictureBoxNavBack_MouseLeave);
            this.pictureBoxNavBack.MouseMove += new MouseEventHandler(this.pictureBoxNavBack_MouseMove);
            this.pictureBoxNavBack.MouseDown += new MouseEventHandler(this.pictureBoxNavBack_MouseDown);
            this.pictureBoxNavBack.MouseUp += new MouseEventHandler(this.pictureBoxNavBack_MouseUp);
            // 
            // pictureBoxNavForward
            // 
            resources.ApplyResources(this.pictureBoxNavForward, "pictureBoxNavForward");
            this.pictureBoxNavForward.Name = "pictureBoxNavForward";
            this.pictureBoxNavForward.TabStop = false;
            this.pictureBoxNavForward.MouseLeave += new EventHandler(this.pictureBoxNavBack_MouseLeave);
            this.pictureBoxNavForward.MouseMove += new MouseEventHandler(this.pictureBoxNavForward_MouseMove);
            this.pictureBoxNavForward.MouseDown += new MouseEventHandler(this.pictureBoxNavForward_MouseDown);
            this.pictureBoxNavForward.MouseUp += new MouseEventHandler(this.pictureBoxNavForward_MouseUp);
            // 
            // pictureBoxNavHome
            // 
            resources.ApplyResources(this.pictureBoxNavHome, "pictureBoxNavHome");
            this.pictureBoxNavHome.Name = "pictureBoxNavHome";
            this.pictureBoxNavHome.TabStop = false;
            this.pictureBoxNavHome.MouseLeave += new EventHandler(this.pictureBoxNavHome_MouseLeave);
            this.pictureBoxNavHome.MouseMove += new MouseEventHandler(this.pictureBoxNavHome_MouseMove);
            this.pictureBoxNavHome.MouseDown += new MouseEventHandler(this.pictureBoxNavHome_MouseDown);
            this.pictureBoxNavHome.MouseUp += new MouseEventHandler(this.pictureBoxNavHome_MouseUp);
            // 
            // MenuAndNav
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pictureBoxNavHome);
            this.Controls.Add(this.pictureBoxNavForward);
            this.Controls.Add(this.pictureBoxNavBack);
            this.Controls.Add(this.pictureBoxMenuButton);
            this.Name = "MenuAndNav";
            this.Leave += new EventHandler(this.MenuAndNav_Leave);
            this.KeyUp += new KeyEventHandler(this.OnKeyUp);
            ((ISupportInitialize)(this.pictureBoxMenuButton)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNavBack)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNavForward)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNavHome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region ENUM
        /// <summary>
        /// Visual and enabled state of a navigation button; only Back and Forward have a distinct
        /// Disabled image.
        /// </summary>
        enum NavStates { Disabled, Normal, Hover, Pressed }
        #endregion
    }
}
