using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Logging;
using CalvaTro.UI;
using CalvaTro.UI.ToolStrips;
using FrameworkLib.Utils;
using FrameworkLib.Properties;

namespace FrameworkLib.Tabs
{
    public enum TabMode
    {
        Tree,
        Dashboard
    }
    public partial class OptionsTabsControl : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region CONSTANTS
        const int CONST_TAB_WIDTH = 80;
        const int CONST_TABBORDER_WIDTH = 1;
        const int CONST_TABSCROLL_WIDTH = 15;
        const int CONST_TAB_HEIGHT = 65;
        const int CONST_INVALID_INDEX = -1;
        const int CONST_DESIGN_TIME_DPI = 96;
        const int CONST_BUTTON_TEXT_PADDING = 5;
        const int CONST_BORDER_TOP_INDENT = 6;
        const int CONST_ARC_Radius = 8;
        #endregion

        #region DPI VARIABLES
        private int DPI_Aware_Tab_Width;
        private int DPI_Aware_Tab_Height;
        #endregion

        private int _FirstVisibleTabIndex = 0;
        private int _LastVisibleTabIndex = 0;
        /// <summary>
        /// The visible tabs are the inclusive range first..last. A value of -1 here means no tab is
        /// selected.
        /// </summary>
        private int _SelectedTabIndex = CONST_INVALID_INDEX;
        SelectionCaptionBar _SelectionCaptionBar = null;
        private DockStyle _DockBeforeFill = DockStyle.None;
        private bool _IsFillDocked = false;

        /// <summary>
        ///  Defines the different display types for this 'tabs' control.
        ///  - Tree: Results in the folder-tree interface where the buttons are rendered across the top
        ///          of the control like folder tabs. When a user clicks a folder-tab button, the content 
        ///          panel for that tab is displayed.  If the same tab is clicked again, the content panel 
        ///          disappears and no tab buttons are displayed.    
        ///  - Dashboard: Results in the dashboard widget interface where the bottom border of the 
        ///          tab buttons are aligned with a "header" bar.  When a tab is clicked (whether 
        ///          the selected tab or not), it results in the content panel displaying (docked
        ///          below the header bar). 
        /// </summary>
        public TabMode DisplayMode { get; set; }
        public CalvaTro.IFramework Framework { get; set; }
        /// <summary>
        /// Displays the selected item key identifier
        /// </summary>
        public string SelectedItemID 
        { 
            get
            {
                // This is valid only while a tab is selected. At index -1 the list indexer throws.
                return Items[_SelectedTabIndex].ID;
            }
        }

        private List<OptionTab> Items;

        /// <summary>
        /// Creates a new instance of this control
        /// </summary>
        public OptionsTabsControl() : this(TabMode.Tree) { }

        /// <summary>
        /// Creates a new instance of this control, specifying how the selected panel should be displayed.
        /// </summary>
        /// <param name="displayMode">
        ///  Defines the different display types for this 'tabs' control.
        ///  - Tree: Results in the folder-tree interface where the buttons are rendered across the top
        ///          of the control like folder tabs. When a user clicks a folder-tab button, the content 
        ///          panel for that tab is displayed.  If the same tab is clicked again, the content panel 
        ///          disappears and no tab buttons are displayed.    
        ///  - Dashboard: Results in the dashboard widget interface where the bottom border of the 
        ///          tab buttons are aligned with a "header" bar.  When a tab is clicked (whether 
        ///          the selected tab or not), it results in the content panel displaying (docked
        ///          below the header bar). 
        /// </param>
        public OptionsTabsControl(TabMode displayMode)
        {
            InitializeComponent();
            DisplayMode = displayMode;
            Items = new List<OptionTab>();

            Init();
        }
        
        private void Init()
        {
            pnlDescriptionBottomBorder.BackColor = DisplayInformation.ColorTable.BorderDark;

            // --- DPI MODS ---
            // 1. Calculate scaled tab width and tab height
            DPI_Aware_Tab_Width = DpiAwareChanges(CONST_TAB_WIDTH, pnlOptionsTabs.Margin.Left);
            DPI_Aware_Tab_Height = DpiAwareChanges(CONST_TAB_HEIGHT, 0);

            // 2. Resize control based off calculated values above,
            //    Add in padding for max and min sizes to ensure passed
            //    input size is the size we want.  Measurements based off flat style border and margins.
            var size = new Size(0, DPI_Aware_Tab_Height);
            // Equal minimum and maximum heights with width 0 pin the strip to the scaled tab
            // height while leaving the width free.
            pnlOptionsTabs.MaximumSize = size;
            pnlOptionsTabs.MinimumSize = size;
            // -------------
            pnlBottomBorder.BackColor = DisplayInformation.ColorTable.BorderDark;
        }

        /// <summary>
        /// DpiAwareChanges
        /// - Used to calculate new pixel size/ratio from the default.
        /// - Returns the original dimension if display is set to 96 (100%).
        /// </summary>
        /// <param name="originalDimension">kimension to be changed based off new ratio</param>
        /// <param name="marginOfError">adds margin before ratio modifier is generated for better accuracy</param>
        /// <returns></returns>
        private int DpiAwareChanges(int originalDimension, int marginOfError)
        {
            int initialValue = originalDimension;
            int dpiModifier;
            using (Graphics g = this.CreateGraphics())
            {
                dpiModifier = (int)g.DpiX; // set the dpi modifier to our current dpi
            }
            if (dpiModifier > CONST_DESIGN_TIME_DPI)
            {
                // Scaling applies only above 96 DPI, and the margin is added before scaling. With
                // a margin of 3 at 144 DPI: (80 + 3) * 144 / 96 = 124 after integer division. At
                // 96 DPI or below the original value is returned and the margin is ignored.
                initialValue = ((originalDimension + marginOfError) * dpiModifier) / CONST_DESIGN_TIME_DPI;
            }
            return initialValue;

        }

        #region Event Handling
        public delegate void SelectedItemChangedEventHandler(string itemID);
        public event SelectedItemChangedEventHandler OnSelectedItemChanged;
        public void SelectedItemChanged(string itemID)
        {
            if (OnSelectedItemChanged != null)
                OnSelectedItemChanged(itemID);
        }
        #endregion

        #region Public
        public void AddOptionTab(OptionTab ot)
        {
            // Framework is copied only if already set. Tabs added before it is assigned don't
            // receive it later.
            if (Framework != null)
                ot.Content.Framework = Framework;
            ot.Content.TabsControl = this;

            Items.Add(ot);
        }
        public void AddOptionTab(IOptionsTabPanel contentPanel)
        {
            var newTab = new OptionTab(contentPanel);
            if (Framework != null)
                newTab.Content.Framework = Framework;
            newTab.Content.TabsControl = this;

            Items.Add(newTab);
        }
        public void AddOptionTab(string tabID, string displayText, Image displayImage, IOptionsTabPanel contentPanel)
        {
            var newTab = new OptionTab(tabID, displayText, displayImage, contentPanel);
            if (Framework != null)
                newTab.Content.Framework = Framework;
            newTab.Content.TabsControl = this;

            Items.Add(newTab);
        }

        private void RestoreDockAfterFill()
        {
            if (_IsFillDocked)
            {
                this.Dock = _DockBeforeFill;
                _IsFillDocked = false;
            }
        }

        private void CloseTab(OptionTab ot)
        {
            ot.Content.IsOpen = false;
            ot.TabButton.BackColor = TabColors.COLOR_TAB_NotSelected;
            if (ot.ContentControl != null)
                ot.ContentControl.Visible = false;
        }

        public void CloseAllOptionsTabsContents()
        {
            foreach (var item in Items)
            {
                CloseTab(item);
            }

            // Collapse to the minimum height plus the top band, leaving only the tab strip.
            RestoreDockAfterFill();
            this.Height = this.MinimumSize.Height + pnlTop.Height;
            // This is cleared before the repaint, so the top band draws a straight line.
            _SelectedTabIndex = CONST_INVALID_INDEX;
            pnlTop.Refresh();
        }

        public void SelectOptionTab(string itemID)
        {
            try
            {
                OptionTab ot;
                var index = GetItem(itemID, out ot);
                if (ot != null)
                {
                    ShowOptionsTabContent(ot, index);
                }
                else
                {
                    Log.WarnFormat("Could not locate the option tab with id '{0}'.", itemID);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        public void UpdateOptionTab(string itemID)
        {
            try
            {
                OptionTab ot;
                GetItem(itemID, out ot);
                if (ot != null)
                {
                    // The OptionTab setters ignore null images and null or empty captions, so
                    // those leave the tab unchanged.
                    ot.DisplayImage = ot.Content.TabImage;
                    ot.DisplayText = ot.Content.TabCaption;
                }
                else
                {
                    Log.WarnFormat("Could not locate the option tab with id '{0}'.", itemID);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        #endregion

        #region Helper Methods

        private void UnselectAllTabs()
        {
            try
            {
                foreach (Control c in pnlOptionsTabs.Controls)
                {
                    // This is an exact type match. The two scroll buttons are plain Buttons in
                    // this panel too, so they get the same colour. Other control types, Button
                    // subclasses included, are skipped.
                    if (c.GetType() == typeof(Button))
                    {
                        c.BackColor = TabColors.COLOR_TAB_NotSelected;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void ShowOptionsTabContent(OptionTab ot, int tabIndex)
        {
            UnselectAllTabs();
            ot.TabButton.BackColor = TabColors.COLOR_TAB_Selected;
            // This is set before SelectedItemChanged, which reads SelectedItemID from this index.
            // It is also set before the repaint that draws the notch for it.
            _SelectedTabIndex = tabIndex;
            pnlTop.Visible = true;
            ot.Content.IsOpen = true;

            // Show the content
            if (ot.ContentControl == null)
            {
                // On first show the panel is added to the container once and cached in
                // ContentControl. Later shows only make it visible and bring it forward.
                var c = (Control)ot.Content;
                c.Visible = true;
                c.Dock = DockStyle.Fill;
                c.Visible = true;
                pnlOptionsTabsContainer.Controls.Add(c);
                c.BringToFront();
                ot.ContentControl = c;
            }
            else
            {
                ot.ContentControl.Visible = true;
                ot.ContentControl.BringToFront();
            }

            // A non-negative PreferredHeight fixes the height to the minimum height plus the panel
            // height plus the top band, e.g. 65 + 200 + 10 = 275. A negative one docks the whole
            // control to fill its parent instead.
            if (ot.Content.PreferredHeight >= 0)
            {
                RestoreDockAfterFill();
                this.Height = this.MinimumSize.Height + ot.Content.PreferredHeight + pnlTop.Height;
                pnlOptionsTabsContainer.Height = ot.Content.PreferredHeight;
            }
            else
            {
                if (!_IsFillDocked)
                {
                    _DockBeforeFill = this.Dock;
                    _IsFillDocked = true;
                }
                this.Dock = DockStyle.Fill;
            }
            // Content panels are brought to front when shown, so the bottom border is raised again
            // after them.
            pnlBottomBorder.BringToFront();

            SelectedItemChanged(SelectedItemID);
            pnlTop.Refresh();
            Log.Info("Calling panel OnShow...");
            // Called last, once the panel is visible and sized and the selection event has fired.
            ot.Content.OnShow();

        }

        /// <summary>
        /// Refreshes the tabindex locking. We need to set the right arrow scroll button as the higher than any control in tab order :|
        /// </summary>
        public void SetTabOrdersForOptionTabs()
        {
            // This reads every tab's TabButton, so call it after RenderTabs. With no tabs the
            // right scroll button gets TabIndex 1.
            int higherValue = 0;

            // Find the highest value between all OptionTab Instances under Items object
            if ((Items != null) && (Items.Count > 0))
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].TabButton.TabIndex > higherValue)
                    {
                        higherValue = Items[i].TabButton.TabIndex;
                    }
                }
            }

            // Select that index +1 to insert the scroller button as last control to bring focus to on tabbed keyboard use.
            this.btnScrollRight.TabIndex = higherValue + 1;
        }

        public void RenderTabs(int selectedTabIndex = CONST_INVALID_INDEX)
        {
            // Tree mode shows the bottom border line. Dashboard mode shows the description bar and
            // its border instead.
            pnlBottomBorder.Visible = (this.DisplayMode == TabMode.Tree);
            pnlDescription.Visible = (this.DisplayMode == TabMode.Dashboard);
            pnlDescriptionBottomBorder.Visible = (this.DisplayMode == TabMode.Dashboard);

            // The scroll buttons are narrowed to 15 px each, which DisplayTabs assumes when it
            // reserves 30 px for the pair.
            btnScrollLeft.Width = CONST_TABSCROLL_WIDTH;
            btnScrollLeft.FlatAppearance.MouseOverBackColor = TabColors.COLOR_TAB_Hover;
            btnScrollRight.Width = CONST_TABSCROLL_WIDTH;
            btnScrollRight.FlatAppearance.MouseOverBackColor = TabColors.COLOR_TAB_Hover;

            if ((Items != null) && (Items.Count > 0))
            {
                for (int c = 0; c < Items.Count; c++)
                {
                    RenderTab(Items[c], c);
                }
            }
        }
        private void RenderTab(OptionTab ot, int index)
        {
            try
            {
                var tabBtn = new Button();
                tabBtn.Text = ot.DisplayText;
                tabBtn.TextAlign = ContentAlignment.MiddleCenter;
                if (ot.DisplayImage != null)
                {
                    tabBtn.Image = ot.DisplayImage;
                    tabBtn.ImageAlign = ContentAlignment.MiddleCenter;
                }
                tabBtn.BackgroundImage = null;
                tabBtn.BackColor = TabColors.COLOR_TAB_NotSelected;
                tabBtn.FlatStyle = FlatStyle.Flat;
                tabBtn.FlatAppearance.BorderSize = 0;
                tabBtn.FlatAppearance.MouseOverBackColor = TabColors.COLOR_TAB_Hover;
                // DPI TABS MODS
                var btnSize = new Size(DPI_Aware_Tab_Width, DPI_Aware_Tab_Height);
                tabBtn.Size = btnSize;
                tabBtn.MaximumSize = btnSize;
                tabBtn.MinimumSize = btnSize;
                tabBtn.Dock = DockStyle.Left;
                tabBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                tabBtn.Tag = ot.ID;
                // The button size must be set before this call, because the trimming measures
                // against btn.Width.
                this.EnsureProperTextRendering(tabBtn);
                ot.TabButton = tabBtn;
                tabBtn.Click += OptionTab_Click;
                // ------------

                int topIndent = CONST_BORDER_TOP_INDENT;                   // Start drawing the border custom control starting at 6 px from the top of layout panel
                // DPI TABS MODS
                var borderSize = new Size(CONST_TABBORDER_WIDTH, DPI_Aware_Tab_Height);
                TabBorder tabLeftBorder;
                // Add the first tab border to the LEFT of the control if this is the first tab
                if (index == 0)
                {
                    tabLeftBorder = new TabBorder(0, topIndent, 0, 0, DisplayInformation.ColorTable.BorderDark, Color.White);
                    tabLeftBorder.Size = borderSize;
                    tabLeftBorder.MaximumSize = borderSize;
                    tabLeftBorder.MinimumSize = borderSize;
                    tabLeftBorder.Dock = DockStyle.Left;
                    pnlOptionsTabs.Controls.Add(tabLeftBorder);
                    tabLeftBorder.BringToFront();
                    ot.LeftBorder = tabLeftBorder;
                }
                else
                {
                    // Reuse the previous tab's right border as this tab's left one, so adjacent
                    // tabs share a single divider. This needs tabs rendered in index order, as
                    // RenderTabs does.
                    ot.LeftBorder = Items[index - 1].RightBorder;
                }

                // Add the new tab button
                pnlOptionsTabs.Controls.Add(tabBtn);
                // Every control here is docked Left and brought to front after adding. Docking
                // lays out front-most controls last, so the strip runs left to right in the order
                // controls were added, after the left scroll button.
                tabBtn.BringToFront();

                // Add a tab border to the RIGHT of the tab buttons
                var tabRightBorder = new TabBorder(0, topIndent, 0, 0, DisplayInformation.ColorTable.BorderDark, Color.White);
                tabRightBorder.Size = borderSize;
                tabRightBorder.MaximumSize = borderSize;
                tabRightBorder.MinimumSize = borderSize;
                tabRightBorder.Dock = DockStyle.Left;
                pnlOptionsTabs.Controls.Add(tabRightBorder);
                tabRightBorder.BringToFront();
                ot.RightBorder = tabRightBorder;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Trims displayed string values to avoid them rendering over multiple lines.
        /// If any shortened strings are encountered, their tool-tip text will be the full
        /// value.
        /// </summary>
        /// <param name="btn">Tab button object from pnlOptionsTabs</param>
        private void EnsureProperTextRendering(Button btn)
        {
            // We are going to ensure the rendering of the text inside the provided control
            var g = btn.CreateGraphics();
            g.PageUnit = GraphicsUnit.Pixel;

            // First, we need to split the string into single words.
            var splitText = btn.Text.Split(null as char[], StringSplitOptions.RemoveEmptyEntries);

            // Now, we start looping through each word (split character was a Space)
            var maxWidth = btn.Width - CONST_BUTTON_TEXT_PADDING;
            // Each word is measured on its own against the button width less 5 px of padding.
            int c = 0;
            // Once a word has been cut, "..." is added to it on every further measure until it
            // fits. The flag resets after each accepted word.
            bool addedCompleteWord = true;
            StringBuilder newText = new StringBuilder();

            while ((c < splitText.Length))
            {
                string str = splitText[c];

                // If the last word fit to width, skip the next adding of the ellipses (...).
                if (!addedCompleteWord)
                    str += "...";

                // First, we measure the current, potentially mutated, string
                var width = g.MeasureString(str, btn.Font).Width;

                // If the current string measurement is more than our button's text allotment, keep cutting off 1 letter
                // for this word and starting over until this word is at its max possible length.
                if (width > maxWidth)
                {
                    // Drop one character and measure again, without advancing to the next word.
                    addedCompleteWord = false;
                    // adjust the last word add / cut off the last character, that should fit into the space
                    splitText[c] = splitText[c].Substring(0, splitText[c].Length - 1);
                    continue;
                }

                // If this word passed, then start checking to see if we have room on the / button for the next words
                if (c > 0)
                    newText.Append(" ");
                newText.Append(str);
                addedCompleteWord = true;

                // Move the array pointer to the next word to perform the checking
                c++;
            }

            // If we modified the original string, set the tooltip and then set the new string
            // otherwise we don't make unnecessary changes.
            string newString = newText.ToString();
            // Words are rejoined with single spaces, so a change in spacing alone also counts as a
            // change.
            if (btn.Text != newString)
            {
                Log.InfoFormat("Tab button text for {0} was trimmed from '{1}' to '{2}'.", btn.Name, btn.Text, newText);
                // The tooltip gets the full original text, so it must be set before Text is
                // replaced.
                tabToolTip.SetToolTip(btn, btn.Text);
                btn.Text = newString;
            }
        }
       
        public void AttachSelectionDetailBar(SelectionCaptionBar bar)
        {
            // This acts only in Dashboard mode and only once. Later calls, or a null bar, are
            // ignored.
            if ((DisplayMode == TabMode.Dashboard) && (bar != null) && (_SelectionCaptionBar == null))
            {
                // A separate bar is built inside the description panel, copying the caption and
                // tree from the one passed in. The passed bar then only feeds its visibility
                // changes here.
                _SelectionCaptionBar = new SelectionCaptionBar(showRefreshLink: true)
                {
                    Dock = DockStyle.Fill,
                    Parent = pnlDescription,
                    CaptionText = bar.CaptionText,
                    ComputersTree = bar.ComputersTree
                };

                ((ComputersTreeControl)_SelectionCaptionBar.ComputersTree).OnSelCaptionChanged += OptionsTabsControl_OnSelCaptionChanged;

                bar.OnVisibleStateChanged += bar_OnVisibleStateChanged;
            }
        }

        private void bar_OnVisibleStateChanged(bool isVisible)
        {
            _SelectionCaptionBar.RefreshContentVisible = isVisible;
        }

        private void OptionsTabsControl_OnSelCaptionChanged(FrameworkLib.Communication.SelCaptionChangedEventArgs e)
        {
            _SelectionCaptionBar.CaptionText = e.NewCaption;
        }

        /// <summary>
        /// Updates the visibility and display size based off the current allotted size.
        /// Also, all tab buttons / tab bottom border will resize accordingly to parent size.
        /// </summary>
        /// <param name="bKeepSelectedIntoView">Flag to determine where to start looking when initializing the tab.
        ///     True = initializes to the right of the selected tab index.
        ///     False = initializes to the left of the selected tab index.
        /// </param>
        private void DisplayTabs(bool bKeepSelectedIntoView)
        {
            try
            {
                if ((Items == null) || (Items.Count == 0))
                    return;

                // Get the full width of the components panel
                var allTabsWidth = ((DPI_Aware_Tab_Width + CONST_TABBORDER_WIDTH) * Items.Count()) - CONST_TABBORDER_WIDTH;

                // Render the visible part of all tabs
                if (this.Width >= allTabsWidth)
                {
                    // Everything fits. Four 80 px tabs need (80 + 1) * 4 - 1 = 323 px, since the
                    // last tab has no trailing border. Both scroll buttons are hidden in this
                    // case.
                    _FirstVisibleTabIndex = 0;
                    _LastVisibleTabIndex = Items.Count() - 1;
                    btnScrollLeft.Visible = false;
                    btnScrollRight.Visible = false;
                }
                else
                {
                    // This is the room left after the two 15 px scroll buttons, divided by one tab
                    // plus its border. E.g. Width 200 with 80 px tabs gives 170 / 81 = 2 tabs. If
                    // fewer tabs remain right of the first index than fit, the first index is
                    // pulled back so the window stays full: 5 tabs, first 4, 3 fitting gives first
                    // 2, last 4.
                    int visibleTabCount = (this.Width - 30) / (DPI_Aware_Tab_Width + CONST_TABBORDER_WIDTH);

                    // If we try to show more tabs than are available, push the first index
                    // back to display proper tabs.
                    if (visibleTabCount > (Items.Count() - _FirstVisibleTabIndex))
                        _FirstVisibleTabIndex = Math.Max(0, Items.Count() - visibleTabCount);

                    // Show all the visible tabs
                    _LastVisibleTabIndex = (Math.Min((_FirstVisibleTabIndex + visibleTabCount), Items.Count())) - 1;
                    if (bKeepSelectedIntoView && (_SelectedTabIndex != CONST_INVALID_INDEX))
                    {
                        if ((_FirstVisibleTabIndex > _SelectedTabIndex) || (_LastVisibleTabIndex < _SelectedTabIndex))
                        {
                            // Move our visible window as necessary to keep the selected tab in view
                            // 2) To the left
                            if (_FirstVisibleTabIndex > _SelectedTabIndex)
                            {
                                // Slide the whole window by the distance to the selected tab,
                                // keeping its width. The clamps stop it at either end of the list.
                                var d = _FirstVisibleTabIndex - _SelectedTabIndex;
                                _FirstVisibleTabIndex = Math.Max(0, (_FirstVisibleTabIndex - d));
                                _LastVisibleTabIndex = Math.Max(0, (_LastVisibleTabIndex - d));
                            }
                            // 1) To the right
                            else
                            {
                                var d = _SelectedTabIndex - _LastVisibleTabIndex;
                                _FirstVisibleTabIndex = Math.Min((_FirstVisibleTabIndex + d), Items.Count() - 1);
                                _LastVisibleTabIndex = Math.Min((_LastVisibleTabIndex + d), Items.Count() - 1);
                            }
                        }
                    }

                    btnScrollLeft.Visible = true;
                    // Each scroll button is enabled only while tabs lie hidden on its side. This
                    // keeps the left click from moving the first index below 0.
                    btnScrollLeft.Enabled = (_FirstVisibleTabIndex > 0);
                    btnScrollRight.Visible = true;
                    btnScrollRight.Enabled = (_LastVisibleTabIndex < (Items.Count() - 1));

                    btnScrollLeft.Image = btnScrollLeft.Enabled ? Resources.LeftArrow_Enabled : Resources.LeftArrow_Disabled;
                    btnScrollRight.Image = btnScrollRight.Enabled ? Resources.RightArrow_Enabled : Resources.RightArrow_Disabled;
                }

                // Show the visible buttons and their borders
                if ((_FirstVisibleTabIndex >= 0) && (_LastVisibleTabIndex < Items.Count()))
                {
                    // Hide left side
                    for (int c = 0; c < _FirstVisibleTabIndex; c++)
                    {
                        Items[c].TabButton.Visible = false;
                        Items[c].LeftBorder.Visible = false;
                        Items[c].RightBorder.Visible = false;
                    }

                    // Show middle
                    for (int c = _FirstVisibleTabIndex; c <= _LastVisibleTabIndex; c++)
                    {
                        Items[c].TabButton.Visible = true;
                        // Adjacent tabs share one TabBorder object, since a tab's LeftBorder is
                        // the previous tab's RightBorder. Only borders between visible tabs are
                        // shown, and the outer edges of the window stay bare.
                        Items[c].LeftBorder.Visible = (c > _FirstVisibleTabIndex);
                        Items[c].RightBorder.Visible = (c < _LastVisibleTabIndex);
                    }

                    // Hide right side
                    for (int c = _LastVisibleTabIndex + 1; c < Items.Count(); c++)
                    {
                        Items[c].TabButton.Visible = false;
                        Items[c].LeftBorder.Visible = false;
                        Items[c].RightBorder.Visible = false;
                    }
                }
                pnlTop.Refresh();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private int GetItem(string itemID, out OptionTab ot)
        {
            int result = CONST_INVALID_INDEX;
            ot = null;
            if ((Items != null) && (Items.Count > 0))
            {
                for (int c = 0; c < Items.Count; c++)
                {
                    // The match is case-insensitive and the first matching tab wins. When none
                    // matches, -1 is returned with a null tab.
                    if (String.Compare(Items[c].ID, itemID, true) == 0)
                    {
                        result = c;
                        ot = Items[c];
                        break;
                    }
                }
            }
            return result;
        }
        #endregion

        #region UI Event Handlers
        private void OptionTab_Click(object sender, EventArgs e)
        {
            try
            {
                // Retrieve the associated tab index for the pressed button.
                string tabKey = string.Empty;
                // The button Tag holds the tab ID set in RenderTab.
                if (sender.GetType() == typeof(Button))
                {
                    tabKey = (string)((Button)sender).Tag;
                }
                OptionTab ot;
                var index = GetItem(tabKey, out ot);

                // Ensure we have a tab object, otherwise fail.
                if (index == CONST_INVALID_INDEX)
                {
                    Log.Warn("Click notification received from an unknown option tab.");
                    return;
                }
                // There are 3 options for the user's click action.
                // 1) If we don't aleady have a selected tab, show the one we teh user just clicked
                if (_SelectedTabIndex == CONST_INVALID_INDEX)
                {
                    ShowOptionsTabContent(ot, index);
                }
                // 2) If this tab is not the selected tab, show the one the user just clicked
                else if (index != _SelectedTabIndex)
                {
                    ShowOptionsTabContent(ot, index);
                }
                // 3) If this tab is already selected, hide the content if this is TreeType UI
                //    This just allows the computer tree to resize if the user doesn't want to
                //    make selections
                else if (DisplayMode == TabMode.Tree)
                {
                    // TreeType
                    _SelectedTabIndex = CONST_INVALID_INDEX;
                    // This collapses everything. In Dashboard mode a click on the already selected
                    // tab reaches no branch and does nothing.
                    CloseAllOptionsTabsContents();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // There is nothing to draw without tabs. Otherwise the visible window indices below
            // must already be in range.
            if (Items.Count == 0)
                return;

            var pen = new Pen(new SolidBrush(DisplayInformation.ColorTable.BorderDark), CONST_TABBORDER_WIDTH);

            // Just to be sure
            Items[_FirstVisibleTabIndex].LeftBorder.Visible = false;
            // The outer ends of the visible window show no border here. The selected tab's borders
            // are re-enabled below.
            Items[_LastVisibleTabIndex].RightBorder.Visible = false;
            // Reset every border to the default indent first, so the previously selected tab loses
            // its full-height borders.
            for (int c = 0; c < Items.Count(); c++)
            {
                Items[c].LeftBorder.TopIndent = CONST_BORDER_TOP_INDENT;
                Items[c].LeftBorder.UpdateBorder();
                Items[c].RightBorder.TopIndent = CONST_BORDER_TOP_INDENT;
                Items[c].RightBorder.UpdateBorder();
            }

            // Draw a full line along the panel top if there is no selected tab button
            if ((_SelectedTabIndex == CONST_INVALID_INDEX) || (!Items[_SelectedTabIndex].TabButton.Visible))
            {
                // Used to render lines around the console selection box.
                Point p1 = new Point(0, CONST_ARC_Radius);
                // With no notch to draw, a single line runs across at y = 8, the same height as
                // the arc radius.
                Point p2 = new Point(pnlTop.Width, CONST_ARC_Radius);
                e.Graphics.DrawLine(pen, p1, p2);
                return;
            }

            // Show the selected tab's left border when another visible tab or the left scroll
            // button sits to its left. The left arc below uses the same test.
            Items[_SelectedTabIndex].LeftBorder.Visible = ((_SelectedTabIndex == _FirstVisibleTabIndex) && (btnScrollLeft.Visible)) || (_SelectedTabIndex > _FirstVisibleTabIndex);
            // The selected tab's borders run from the top (indent 0) to meet the arcs. All other
            // borders keep the 6 px indent set in the loop above.
            Items[_SelectedTabIndex].LeftBorder.TopIndent = 0;
            Items[_SelectedTabIndex].LeftBorder.UpdateBorder();
            Items[_SelectedTabIndex].RightBorder.Visible = true;
            Items[_SelectedTabIndex].RightBorder.TopIndent = 0;
            Items[_SelectedTabIndex].RightBorder.UpdateBorder();

            // Draw the top left arc top the right
            if (((_SelectedTabIndex == _FirstVisibleTabIndex) && (btnScrollLeft.Visible)) || (_SelectedTabIndex != _FirstVisibleTabIndex))
            {
                Point p1 = new Point(0, CONST_ARC_Radius);
                Point p2 = new Point(Items[_SelectedTabIndex].TabButton.Left - CONST_ARC_Radius, CONST_ARC_Radius);
                e.Graphics.DrawLine(pen, p1, p2);

                // This is a 16 x 16 box centred on (Left - 9, 0). Sweeping 0 to 90 degrees
                // clockwise runs from (Left - 1, 0) down to (Left - 9, 8), turning the baseline up
                // into the tab's left edge. With Left = 100 the box starts at (83, -8).
                int x = Items[_SelectedTabIndex].TabButton.Left - (CONST_ARC_Radius * 2) - CONST_TABBORDER_WIDTH;
                int y = CONST_ARC_Radius * -1;
                int w = CONST_ARC_Radius * 2;
                int h = w;
                int startDegree = 0;
                int degreeSpan = 90;

                e.Graphics.DrawArc(pen, x, y, w, h, startDegree, degreeSpan);
            }

            // Draw the top right arc top the right
            int arcX = Items[_SelectedTabIndex].TabButton.Left + Items[_SelectedTabIndex].TabButton.Width;
            int arcY = CONST_ARC_Radius * -1;
            int arcW = CONST_ARC_Radius * 2;
            int arcH = arcW;
            int arcStartDegree = 90;
            int arcDegreeSpan = 180;

            // The box starts at the tab's right edge, centred at y = 0. Sweeping 90 to 270 degrees
            // runs from (right + 8, 8) up through (right, 0), and the upper half falls outside the
            // panel. E.g. Left 100, width 80: from (188, 8) to (180, 0), then the line runs on
            // from x = 188.
            e.Graphics.DrawArc(pen, arcX, arcY, arcW, arcH, arcStartDegree, arcDegreeSpan);

            Point p3 = new Point(Items[_SelectedTabIndex].TabButton.Left + Items[_SelectedTabIndex].TabButton.Width + CONST_ARC_Radius, CONST_ARC_Radius);
            Point p4 = new Point(pnlTop.Width, CONST_ARC_Radius);
            e.Graphics.DrawLine(pen, p3, p4);
            
        }
        
        #endregion

        #region Resize Event process
        private void OptionsTabsControl_Resize(object sender, EventArgs e)
        {
            try
            {
                // Resizing keeps the selected tab in view. The scroll buttons pass false, so the
                // user can scroll it out.
                DisplayTabs(true);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        #endregion

        #region Actions
        private void btnScrollRight_Click(object sender, EventArgs e)
        {
            try
            {
                // DisplayTabs corrects an overshoot by pulling the first index back to keep the
                // window full.
                _FirstVisibleTabIndex = _FirstVisibleTabIndex + 1;
                DisplayTabs(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void btnScrollLeft_Click(object sender, EventArgs e)
        {
            try
            {
                _FirstVisibleTabIndex = _FirstVisibleTabIndex - 1;
                DisplayTabs(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        #endregion
    }
}
