/*
 * Drives the search page's query box, its advanced options panel and the history behind the box's
 * autocomplete. ReportInit keeps the caller's ReportData and edits a clone of it.
 * LoadSearchOptions then fills the controls from that clone's items and wires their handlers. Each
 * checkbox or radio button holds its ReportItem in Tag and writes its state back on change, while
 * parent boxes show the combined state of their group. OnGenerateReport checks the input, passes
 * both reports to the GenerateReport delegate, and records the query in a SearchHistory saved as
 * XML. ReportInit must run first, because the clone, the history cache and the autocomplete list
 * are only created there.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using ReporterOP;
using CRMIMODULELib;
using Utils;
using NorveRio;
using LsapiDotnet;

namespace ReporterFramework
{
    /// <summary>
    /// The Search page overview control
    /// </summary>
    public partial class SearchOverviewControl : ReportOverview
    {
        #region Declarations
        // the report data contains the initial items (mainly for display purposes) followed by the actual runtime user-defined search items
        private ReportData m_initialReport = null;
        /// <summary>
        /// Clone of m_initialReport created in ReportInit. The checkboxes edit its items, and it is
        /// passed first to GenerateReport, with the unedited original second.
        /// </summary>
        private ReportData m_customReport  = null;

        /// <summary>
        /// Created by SearchHistory.LoadFromXML inside LoadSearchOptions. It stays null until then,
        /// and it is also null if that load throws before reaching the file.
        /// </summary>
        private SearchHistory m_searchHistoryCache          = null;
        /// <summary>
        /// Rebuilt by LoadHistoryCache and assigned to cbSearch.AutoCompleteCustomSource, so
        /// clearing it also clears the box's suggestions.
        /// </summary>
        private System.Windows.Forms.AutoCompleteStringCollection m_AutoCompleteList;

        /// <summary>
        /// Set from outside the control. It is read by OnGenerateReport and by both option handlers
        /// to reach SearchBar.SynchSearchOptions, so it must be assigned before any search or
        /// option change.
        /// </summary>
        public RepFramework    _RepFramework;
        public delegate void UpdateTextFieldDelegate(string text);
        
        #endregion

        #region CTOR/Form Load
        /// <summary>
        /// Constructor
        /// </summary>
        public SearchOverviewControl()
        {
            // Builds the designer controls. It must run before the next lines, which write to
            // lblResults and lnkAdvanced.
            InitializeComponent();
            lblResults.Text = "";
            // Starts on the "show" wording. ReportInit and lnkAdvanced_LinkClicked later switch
            // this text to match the panel's visibility.
            lnkAdvanced.Text = Properties.Resources.IDS_AdvancedSearch;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Generates the main report
        /// </summary>
        public override void OnGenerateReport(object sender, EventArgs e)
        {
            // Does nothing unless the base GenerateReport delegate has subscribers and the text is
            // not blank. For example, "   " trims to empty and is ignored.
            if (GenerateReport != null &&
                !string.IsNullOrEmpty(cbSearch.Text.Trim()))
            {
                lblResults.Text = "";
                // Disabling the button also blocks cbSearch_PreviewKeyDown, which tests
                // btnSearch.Enabled, so Enter cannot start a second run while this one is in
                // progress.
                btnSearch.Enabled = false;

                // Copies the typed text into the clone's general filter so the generated report
                // searches for it. With no filter the text is still recorded in history below.
                if (m_customReport.GeneralFilter != null)
                {
                    m_customReport.GeneralFilter.Value = cbSearch.Text;
                }

                GFILog.LogInfo("Sending changes to Framework - unless it's the initializing search");
                // Starts true so that the placeholder text below skips both the option check and
                // the search bar sync.
                bool bAreSearchOptionsValid = true;
                // Case-insensitive match against the placeholder text. The placeholder search is
                // generated without validation but is not stored in history, because
                // AddSearchedItemToCache ignores it.
                if  (string.Compare(cbSearch.Text, "Loading search engine...", true) != 0)
                {
                    // verify that at least one search option is selected.
                    // If none is, inform the user that he/she un-selected everything
                    GFILog.LogInfo("Verifying if at least one search option is selected");
                    // Only the four top-level boxes are tested. Checked is true for Indeterminate,
                    // so with only chkMissUpdates ticked chkPatching is Indeterminate and the
                    // options still count as valid.
                    bAreSearchOptionsValid = (chkVulnerabilities.Checked || chkPatching.Checked || chkNetSoft.Checked || chkErrors.Checked);
                    if (bAreSearchOptionsValid)
                    {
                        _RepFramework.Framework.SearchBar.SynchSearchOptions(cbSearch.Text);
                    }
                    else
                    {
                        // The caption comes from the branding string lookup. The message tells the
                        // user that every search option is cleared.
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.IDS_WarningMsg_NoSearchOptionSelected,
                                                       BrandingLsapi.LoadBrandingString(4),
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       System.Windows.Forms.MessageBoxIcon.Warning);
                        // Re-enables the button and returns early, so nothing is generated and
                        // nothing is added to history.
                        btnSearch.Enabled = true;
                        return;
                    }
                }

                // Called synchronously, so the button stays disabled until the report delegate
                // returns.
                GenerateReport(m_customReport, m_initialReport);

                btnSearch.Enabled = true;

                // add the searched item to the cache and re-load search options
                m_searchHistoryCache.AddSearchedItemToCache(cbSearch.Text);
                // AddSearchedItemToCache has just added or counted the text, re-sorted the list
                // and saved it. Rebuilding here shows the new entry in the suggestions right away.
                LoadHistoryCache();
            }
        }       

        /// <summary>
        /// Sets the results count text
        /// </summary>
        public void SetResultCount(string text)
        {
            // Exceptions from setting the label are logged and not passed on to the caller.
            try
            {
                lblResults.Text = text;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Sets a check box with a specified value via a tag
        /// </summary>
        private void SetRelatedCheckbox(ReportItem item)
        {          
            try
            {
                // Lower-casing makes the match case-insensitive, so "MissingUpdates" selects the
                // missingupdates case. A null Value throws here, and the error is logged.
                string checkBoxItem = item.Value.ToLower();
                // Maps an item value to its checkbox. Values with no case are ignored, leaving
                // that box untagged, so its changes update no item.
                switch (checkBoxItem)
                {
                    case "vulnerabilities":
                        // Tag is set before Checked so that chkAll_CheckStateChanged, wired in the
                        // designer, writes back to this item when the assignment changes the
                        // state. This box has no group handler.
                        chkVulnerabilities.Tag = item;
                        chkVulnerabilities.Checked = item.Checked;
                        break;

                    case "missingupdates":
                        chkMissUpdates.Tag = item;
                        // Subscribed before Checked is set so chkPatching reflects the loaded
                        // value. Loading true for missing and false for installed gives
                        // "TrueFalse", which sets chkPatching to Indeterminate.
                        chkMissUpdates.CheckStateChanged += new EventHandler(PatchingChecksStateChanged);
                        chkMissUpdates.Checked = item.Checked;
                        break;

                    case "installedupdates":
                        chkInstUpdates.Tag = item;
                        // Setting Checked to false on a box that is already unchecked fires no
                        // event, so only loaded true values trigger a recalculation of the parent.
                        chkInstUpdates.CheckStateChanged += new EventHandler(PatchingChecksStateChanged);
                        chkInstUpdates.Checked = item.Checked;
                        break;

                    case "ports":
                        chkPorts.Tag = item;
                        // From here on, each network, system or software box also gets
                        // NetworkChecksStateChanged, so chkNetSoft follows any box that had a
                        // matching item.
                        chkPorts.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkPorts.Checked = item.Checked;
                        break;

                    case "computerinformation":
                        chkCompInfo.Tag = item;
                        chkCompInfo.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkCompInfo.Checked = item.Checked;
                        break;

                    case "shares":
                        chkShares.Tag = item;
                        chkShares.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkShares.Checked = item.Checked;
                        break;

                    case "users":
                        chkUsers.Tag = item;
                        chkUsers.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkUsers.Checked = item.Checked;
                        break;

                    case "usergroups":
                        chkGroups.Tag = item;
                        chkGroups.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkGroups.Checked = item.Checked;
                        break;

                    case "domains":
                        chkTrustedDomains.Tag = item;
                        chkTrustedDomains.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkTrustedDomains.Checked = item.Checked;
                        break;

                    case "loggedonusers":
                        chkLoggedOn.Tag = item;
                        chkLoggedOn.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkLoggedOn.Checked = item.Checked;
                        break;

                    case "drives":
                        chkDrives.Tag = item;
                        chkDrives.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkDrives.Checked = item.Checked;
                        break;

                    case "timeofday":
                        chkRemoteTOD.Tag = item;
                        chkRemoteTOD.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkRemoteTOD.Checked = item.Checked;
                        break;

                    case "registry":
                        chkRegistry.Tag = item;
                        chkRegistry.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkRegistry.Checked = item.Checked;
                        break;

                    case "services":
                        chkServices.Tag = item;
                        chkServices.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkServices.Checked = item.Checked;
                        break;

                    case "sessions":
                        chkSessions.Tag = item;
                        chkSessions.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkSessions.Checked = item.Checked;
                        break;

                    case "passwordpolicies":
                        chkPassPol.Tag = item;
                        chkPassPol.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkPassPol.Checked = item.Checked;
                        break;

                    case "processes":
                        chkProcesses.Tag = item;
                        chkProcesses.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkProcesses.Checked = item.Checked;
                        break;

                    case "securityauditpolicies":
                        chkSecAudit.Tag = item;
                        chkSecAudit.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkSecAudit.Checked = item.Checked;
                        break;

                    case "virtualizationtechnology":
                        chkVirt.Tag = item;
                        chkVirt.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkVirt.Checked = item.Checked;
                        break;

                    case "hardwaredevices":
                        chkHardware.Tag = item;
                        chkHardware.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkHardware.Checked = item.Checked;
                        break;

                    case "software":
                        chkSoftware.Tag = item;
                        chkSoftware.CheckStateChanged += new EventHandler(NetworkChecksStateChanged);
                        chkSoftware.Checked = item.Checked;
                        break;

                    case "scanerrors":
                        // Checked is set before Tag here, so on a first load
                        // chkAll_CheckStateChanged finds no Tag and writes nothing. The item
                        // already holds this value.
                        chkErrors.Checked = item.Checked;
                        chkErrors.Tag = item;
                        break;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Loads the search options of a specific report data
        /// </summary>
        private void LoadSearchOptions(ReportData repData)
        {
            try
            {
                // With no items the method returns before the history cache, the autocomplete list
                // and the option handlers are set up, and the controls keep their designer state.
                if (repData.ReportItems == null || repData.ReportItems.Count == 0)
                {
                    GFILog.LogWarning("Search options (report items) list is empty");
                    return;
                }
                
                // show the searched text for the user to feel that he/she is chaging the searched text on-the-fly
                cbSearch.Text = repData.GeneralFilter.Value;              

                // IMPORTANT!!!!
                // When an item is checked, it will update its related report item via the CheckStateChanged event!
                // that's why the values are set before subscribing to the changed events of the options, so that no uneccesary events are sent

                // set the search history options
                m_searchHistoryCache     = SearchHistory.LoadFromXML();
                // Created fresh on each load. LoadHistoryCache fills it from m_searchHistoryCache.
                m_AutoCompleteList = new System.Windows.Forms.AutoCompleteStringCollection();
                LoadHistoryCache();

                // set the Group results by option
                DashboardConfig dashConfig = new DashboardConfigClass();
                string sOptionValue;
                // Reads the persisted grouping choice that rbCategory_CheckedChanged writes.
                dashConfig.GetOption("Search_GroupResults", out sOptionValue);
                if (string.IsNullOrEmpty(sOptionValue))
                {
                    // A missing or empty option is treated as "0", which means group by category.
                    sOptionValue = "0";
                }

                // Any value other than "0" selects group by computer, for example "1" or any other
                // non-empty string.
                if (sOptionValue != "0")
                {
                    rbCategory.Checked  = false;
                    rbComputer.Checked = true;
                }
                else
                {
                    rbCategory.Checked  = true;
                    rbComputer.Checked = false;
                }

                // Item 0 is Checked when grouping by computer. This is the inverse of rbCategory,
                // the same mapping used by rbCategory_CheckedChanged.
                repData.ReportItems[0].Checked = (sOptionValue != "0");
                rbCategory.Tag      = repData.ReportItems[0];
                // Wired only after the initial values are set, so loading does not write the
                // config or sync the search bar. Only rbCategory has a handler, because checking
                // rbComputer unchecks rbCategory in the same container, which raises this handler.
                rbCategory.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);

                // set the Search history
                dashConfig.GetOption("Search_History", out sOptionValue);
                if (string.IsNullOrEmpty(sOptionValue))
                {
                    // A missing history option counts as off.
                    sOptionValue = "0";
                }

                // Only the exact value "1" enables history search. Unlike the grouping option, a
                // value such as "yes" counts as off.
                chkHistory.Checked  = (sOptionValue == "1");
                // Item 1 holds the history choice. The list therefore needs at least two items,
                // and with fewer, indexing throws and the remaining setup is skipped after
                // logging.
                repData.ReportItems[1].Checked = (sOptionValue == "1");
                chkHistory.Tag      = repData.ReportItems[1];
                chkHistory.CheckedChanged += new EventHandler(chkHistory_CheckedChanged);
                             
                 //Now, take care of the checkboxes in the list (report items, not the two first items)
                 
                // loop the report items and set the checkboxes
                 for (int i=2; i < repData.ReportItems.Count; i++)               
                {  
                     // Items from index 2 onward are the search categories, matched to checkboxes
                     // by their Value.
                     SetRelatedCheckbox(repData.ReportItems[i]);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the related report item when a specific checkbox has changed
        /// </summary>
        private void chkAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Shared by every leaf category box and by chkVulnerabilities and chkErrors. It copies
            // the box's state into the ReportItem held in Tag.
            try
            {
                if (sender == null)
                {
                    return;
                }

                // A sender that is not a CheckBox throws InvalidCastException and is logged rather
                // than returning here.
                CheckBox checkBox = (CheckBox)(sender);
                if (checkBox == null)
                {
                    return;
                }

                ReportItem relatedItem = (ReportItem)(checkBox.Tag);
                // Boxes not yet tagged, such as during InitializeComponent or before
                // LoadSearchOptions, are skipped.
                if (relatedItem == null)
                {
                    return;
                }

                // Checked is true for Indeterminate too, so a tagged parent in that state would
                // mark its item as selected.
                relatedItem.Checked = checkBox.Checked;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the 'Check all' for patching component
        /// </summary>
        private void PatchingChecksStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)
                {
                    return;
                }

                CheckBox checkBox = (CheckBox)(sender);
                if (checkBox == null)
                {
                    return;
                }

                // Builds a string from the two boolean states, each of which prints as
                // Boolean.TrueString or FalseString. For example, missing checked and installed
                // unchecked gives "TrueFalse".
                string sAllChecks = chkMissUpdates.Checked.ToString() + 
                                    chkInstUpdates.Checked.ToString();
                bool bIsUnCheck   = sAllChecks.Contains(Boolean.FalseString);
                bool bIsCheck     = sAllChecks.Contains(Boolean.TrueString);

                // Both substrings present means a mixed group, so the parent shows Indeterminate.
                // "FalseFalse" gives Unchecked and "TrueTrue" gives Checked.
                if (bIsCheck && bIsUnCheck != false)
                {
                    chkPatching.CheckState = CheckState.Indeterminate;
                }
                else
                {
                    if (bIsUnCheck)
                    {
                        chkPatching.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        // Setting the parent fires chkPatching_CheckStateChanged. That handler
                        // assigns the children the value they already share, which raises no
                        // further events, so there is no loop.
                        chkPatching.CheckState = CheckState.Checked;
                    }
                }
            }
            catch(Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }       

         /// <summary>
        /// Updates the 'Check all' for system info, network and software component
        /// </summary>
        private void NetworkChecksStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)
                {
                    return;
                }

                CheckBox checkBox = (CheckBox)(sender);
                if (checkBox == null)
                {
                    return;
                }

                // Concatenates all eighteen child states. For example, seventeen "True" values and
                // one "False" contain both substrings, giving Indeterminate on chkNetSoft.
                string sAllChecks = chkCompInfo.Checked.ToString() +
                                    chkLoggedOn.Checked.ToString()+ 
                                    chkProcesses.Checked.ToString()+                                    
                                    chkSoftware.Checked.ToString()+                                     
                                    chkTrustedDomains.Checked.ToString()+                            
                                    chkRemoteTOD.Checked.ToString()+                          
                                    chkHardware.Checked.ToString()+                             
                                    chkSessions.Checked.ToString()+                                   
                                    chkPassPol.Checked.ToString()+                                   
                                    chkPorts.Checked.ToString()+                                   
                                    chkShares.Checked.ToString()+                                     
                                    chkSecAudit.Checked.ToString()+                                   
                                    chkUsers.Checked.ToString()+                                 
                                    chkDrives.Checked.ToString()+                                   
                                    chkRegistry.Checked.ToString()+                                  
                                    chkGroups.Checked.ToString()+                                    
                                    chkServices.Checked.ToString()+                                   
                                    chkVirt.Checked.ToString();
                bool bIsUnCheck   = sAllChecks.Contains(Boolean.FalseString);
                bool bIsCheck     = sAllChecks.Contains(Boolean.TrueString);

                // The same three-way rule as the patching group, applied to chkNetSoft.
                if (bIsCheck && bIsUnCheck != false)
                {
                    chkNetSoft.CheckState  = CheckState.Indeterminate;
                }
                else
                {
                    if (bIsUnCheck)
                    {
                        chkNetSoft.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        chkNetSoft.CheckState = CheckState.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }   

        /// <summary>
        /// Updates the 'Check All' when the state is changed
        /// </summary>
        private void chkPatching_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the parent cascades to each child. Tracing from unchecked: setting
                // chkMissUpdates gives "TrueFalse", so the parent turns Indeterminate and the
                // nested call does nothing. Setting chkInstUpdates then gives "TrueTrue" and the
                // parent returns to Checked.
                if (chkPatching.CheckState == CheckState.Checked)
                {
                    chkMissUpdates.Checked = true;
                    chkInstUpdates.Checked = true;
                }
                else
                {
                    // Indeterminate is skipped. That state is only set by
                    // PatchingChecksStateChanged, and the children already hold the mixed values
                    // that caused it.
                    if (chkPatching.CheckState == CheckState.Unchecked)
                    {
                        chkMissUpdates.Checked = false;
                        chkInstUpdates.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the 'Check All' when state is changed
        /// </summary>
        private void chkNetSoft_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Each child assignment also raises chkAll_CheckStateChanged, which updates its
                // ReportItem, and NetworkChecksStateChanged. The parent therefore passes through
                // Indeterminate until the last child is set.
                if (chkNetSoft.CheckState == CheckState.Checked)
                {
                   
                    chkCompInfo.Checked       = true;
                    chkLoggedOn.Checked       = true;
                    chkProcesses.Checked      = true;                   
                    chkSoftware.Checked       = true;                 
                    chkTrustedDomains.Checked = true;                 
                    chkRemoteTOD.Checked      = true;                 
                    chkHardware.Checked       = true;                
                    chkSessions.Checked       = true;                
                    chkPassPol.Checked        = true;             
                    chkPorts.Checked          = true;                
                    chkShares.Checked         = true;                
                    chkSecAudit.Checked       = true;               
                    chkUsers.Checked          = true;                
                    chkDrives.Checked         = true;                
                    chkRegistry.Checked       = true;                
                    chkGroups.Checked         = true;                
                    chkServices.Checked       = true;                
                    chkVirt.Checked           = true;                  
                }
                else
                {
                    // Unchecking runs the same way: the parent shows Indeterminate until the last
                    // child is cleared, then Unchecked.
                    if (chkNetSoft.CheckState == CheckState.Unchecked)
                    {
                        chkCompInfo.Checked       = false;
                        chkLoggedOn.Checked       = false;
                        chkProcesses.Checked      = false;
                        chkSoftware.Checked       = false;
                        chkTrustedDomains.Checked = false;
                        chkRemoteTOD.Checked      = false;
                        chkHardware.Checked       = false;
                        chkSessions.Checked       = false;
                        chkPassPol.Checked        = false;
                        chkPorts.Checked          = false;
                        chkShares.Checked         = false;
                        chkSecAudit.Checked       = false;
                        chkUsers.Checked          = false;
                        chkDrives.Checked         = false;
                        chkRegistry.Checked       = false;
                        chkGroups.Checked         = false;
                        chkServices.Checked       = false;
                        chkVirt.Checked           = false;
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }                                

        /// <summary>
        /// Called when the user changes the Group search results option
        /// </summary>
        private void rbCategory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DashboardConfig dashConfig = new DashboardConfigClass();
                // Persists "0" for category and "1" for computer, the values LoadSearchOptions
                // reads back. This runs both when rbCategory gains its check and when it loses it.
                dashConfig.SetOption("Search_GroupResults", rbCategory.Checked ? "0" : "1");

                // Pushes the current text to the search bar so it reflects the changed grouping.
                _RepFramework.Framework.SearchBar.SynchSearchOptions(cbSearch.Text);

                if (sender == null)
                {
                    return;
                }

                RadioButton rBtn    = (RadioButton)(sender);
                if (rBtn == null)
                {
                    return;
                }

                ReportItem relatedItem = (ReportItem)(rBtn.Tag);
                if (relatedItem == null)
                {
                    return;
                }

                // Inverted because item 0 means group by computer, while this button means group
                // by category.
                relatedItem.Checked = !rBtn.Checked;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Initializes the report overview
        /// </summary>
        public override void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced)
        {
            // Same as the four-argument overload with auto start off.
            ReportInit(repData, bIsParentReport, bShowAdvanced, false);
        }

        /// <summary>
        /// Initializes the report overview
        /// </summary>
        public override void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced, bool bAutoStart)
        {
            try
            {
                m_initialReport = repData;
                // The clone is the copy the controls edit. The original is kept apart and passed
                // alongside it to GenerateReport.
                m_customReport  = repData.Clone();

                pnlAdvancedBack.Visible = bShowAdvanced;
                // The link text always matches the panel state, so the first click in
                // lnkAdvanced_LinkClicked flips both together.
                lnkAdvanced.Text        = (pnlAdvancedBack.Visible) ? Properties.Resources.IDS_HideAdvancedSearch : Properties.Resources.IDS_AdvancedSearch;

                // hook up events, set values etc...
                LoadSearchOptions(m_customReport);

                if (bAutoStart)
                {
                    // Unlike OnGenerateReport, this runs without the blank-text or selected-option
                    // checks and adds nothing to history.
                    GenerateReport(m_customReport, m_initialReport);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Call this method prior to generating a search engine in order to refresh the search options
        /// </summary>
        /// <param name="searchedText"></param>
        /// <param name="bGroupByComputer"></param>
        /// <param name="bSearchInHistory"></param>
        public void RefreshSearchOptions(string searchedText, bool bGroupByComputer, bool bSearchInHistory)
        {
            try
            {
                // An empty or null searchedText leaves the current box text unchanged.
                if (!string.IsNullOrEmpty(searchedText))
                {
                    cbSearch.Text = searchedText;
                }

                // Because the handlers are already wired, changing these values persists the
                // options, syncs the search bar and updates items 0 and 1, just as a user click
                // would.
                rbCategory.Checked  = !bGroupByComputer;
                rbComputer.Checked = bGroupByComputer;

                chkHistory.Checked = bSearchInHistory;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void lnkAdvanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles the advanced options panel and keeps the link wording in step with it.
            pnlAdvancedBack.Visible = !pnlAdvancedBack.Visible;
            lnkAdvanced.Text = pnlAdvancedBack.Visible ? Properties.Resources.IDS_HideAdvancedSearch : Properties.Resources.IDS_AdvancedSearch;
        }

        private void LoadHistoryCache()
        {
            // Rebuilds the list in the cache's order, which AddSearchedItemToCache keeps sorted by
            // count, most searched first.
            m_AutoCompleteList.Clear();
            for (int i = 0; i < m_searchHistoryCache.SearchedItems.Count; i++)
            {
                m_AutoCompleteList.Add(m_searchHistoryCache.SearchedItems[i].Text);
            }

            // Assigning the collection makes the box use it directly, so a later Clear in
            // clearHistoryToolStripMenuItem_Click empties the suggestions.
            cbSearch.AutoCompleteCustomSource = m_AutoCompleteList;
        }

        private void pnlAdvanced_Resize(object sender, EventArgs e)
        {
            
        }

        private void cbSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Wired to both cbSearch and pnlSearch. Enter starts a search only while the
                // button is enabled and the text is not blank, which blocks a repeat press during
                // generation.
                if (e.KeyCode == Keys.Return && btnSearch.Enabled && !string.IsNullOrEmpty(cbSearch.Text.Trim()))
                {
                    // EventArgs is null here, and OnGenerateReport does not read it.
                    OnGenerateReport(sender, null);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region chkHistory & RbCategory
        /// <summary>
        /// Called when the user changes the Search history option
        /// </summary>
        private void chkHistory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DashboardConfig dashConfig = new DashboardConfigClass();
                // Writes "1" or "0", matching the exact "1" test in LoadSearchOptions.
                dashConfig.SetOption("Search_History", chkHistory.Checked ? "1" : "0");
                
                _RepFramework.Framework.SearchBar.SynchSearchOptions(cbSearch.Text);

                if (sender == null)
                {
                    return;
                }

                CheckBox relatedCheckBox = (CheckBox)(sender);
                if (relatedCheckBox == null)
                {
                    return;
                }

                ReportItem relatedItem = (ReportItem)(relatedCheckBox.Tag);
                if (relatedItem == null)
                {
                    return;
                }

                // Item 1 holds the history choice directly, with no inversion.
                relatedItem.Checked = relatedCheckBox.Checked;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void clearHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the cached list and overwrites the history file with the empty list.
            m_searchHistoryCache.ClearSearchedItemsCache();
            // Clears the shared autocomplete collection so the removed entries stop being
            // suggested at once.
            m_AutoCompleteList.Clear();
        }

        #endregion

        #region ctxtmnuCategories
        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting chkPatching and chkNetSoft cascades to their children through their
                // state handlers. chkVulnerabilities and chkErrors update their items through
                // chkAll_CheckStateChanged.
                chkVulnerabilities.Checked    = true;
                chkPatching.Checked           = true;
                chkNetSoft.Checked            = true;
                chkErrors.Checked             = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void uncheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing each parent cascades to its children, which in turn clear their report
                // items.
                chkVulnerabilities.Checked    = false;
                chkPatching.Checked           = false;
                chkNetSoft.Checked            = false;
                chkErrors.Checked             = false;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region SearchHistory structure
        /// <summary>
        /// Structure holding a searched item and its count
        /// </summary>
        [Serializable]
        public class SearchItem
        {
            /// <summary>
            /// Stored as an XML attribute on the item element.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("Text")]
            public string Text { get; set; }

            [System.Xml.Serialization.XmlAttribute("Count")]
            public int Count { get; set; }

            /// <summary>
            /// XmlSerializer needs a parameterless constructor to rebuild items on load.
            /// </summary>
            public SearchItem()
            {
                Text    = "";
                Count = 0;
            }

            /// <summary>
            /// A newly recorded search starts at a count of one.
            /// </summary>
            public SearchItem(string text)
            {
                Text    = text;
                Count = 1;
            }
        }

        /// <summary>
        /// The actual structure containing the search history
        /// </summary>
        [Serializable]
        public class SearchHistory
        {
            /// <summary>
            /// Serialized as a wrapper element holding one element per SearchItem.
            /// </summary>
            [System.Xml.Serialization.XmlArray]
            public List<SearchItem> SearchedItems { get; set; }

            /// <summary>
            /// CTOR
            /// </summary>
            public SearchHistory()
            {
                SearchedItems = new List<SearchItem>(0);
            }

            /// <summary>
            /// Returns the index in the list or -1 if not found
            /// </summary>
            /// <param name="searchedText">The item that we're searching</param>
            /// <returns></returns>
            private int ItemIndexInList(string searchedText)
            {
                // Matching ignores case and also tries the trimmed text. Stored texts are trimmed
                // when added, so " Foo " finds an entry "foo". Only the first match is returned.
                int indexInList = -1;
                if (SearchedItems != null)
                {
                    for (int i = 0; i < SearchedItems.Count; i++)
                    {
                        if ((string.Compare(searchedText, SearchedItems[i].Text, true) == 0) ||
                            (string.Compare(searchedText.Trim(), SearchedItems[i].Text, true) == 0))
                        {
                            indexInList = i;
                            break;
                        }
                    }
                }
                return indexInList;
            }

            /// <summary>
            /// Compares the count of two search items
            /// </summary>            
            public int CompareItemsByCount(SearchItem item1, SearchItem item2)
            {
                // Null items sort after all others, and two nulls compare equal.
                if (item1 == null)
                {
                    if (item2 == null)
                    {
                        return 0;
                    }

                    return 1;
                }

                if (item2 == null)
                {
                    return -1;
                }

                // counts differ - in order to get items in a reverse order by the count we multiply by -1
                int countComparison = item1.Count.CompareTo(item2.Count);
                if (countComparison != 0)
                {
                    // Negated so that higher counts come first.
                    return -1 * countComparison;
                }
                
                // equal counts - return the reversed alphabetical comparison
                return -1 * item1.Text.CompareTo(item2.Text);
            }

            /// <summary>
            /// Adds a searched string to the cache
            /// </summary>
            /// <param name="searchedText"></param>
            public void AddSearchedItemToCache(string searchedText)
            {
                try
                {
                    // The placeholder text is never recorded.
                    if (string.Compare(searchedText, "Loading search engine...", true) == 0)
                    {
                        return;
                    }

                    int indexInList = ItemIndexInList(searchedText);
                    
                    // string not found - 
                    if (indexInList < 0)
                    {
                        // Add a new item
                        if (SearchedItems == null)
                        {
                            SearchedItems = new List<SearchItem>(0);
                        }

                        // New texts are stored trimmed with a count of one.
                        SearchedItems.Add(new SearchItem(searchedText.Trim()));
                    }
                    else
                    {
                        // Repeating a search, in any case or with extra spaces, increments the
                        // existing entry instead of adding a duplicate.
                        SearchedItems[indexInList].Count += 1;
                    }

                    ////sort the list by the search count (search text itself to break ties)
                    SearchedItems.Sort(this.CompareItemsByCount);

                    // save to xml
                    SaveToXML();
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Clears the cache and the file
            /// </summary>
            public void ClearSearchedItemsCache()
            {
                try
                {
                    // The file is saved right away, so the cleared history also survives a
                    // restart.
                    SearchedItems.Clear();

                    // save to xml
                    SaveToXML();
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Returns a list of strings whose prefix fits the searched text
            /// </summary>
            public List<string> GetResemblingSearchedItems(string searchedText)
            {
                // Returns at most five entries. Because the list is sorted by count, the most
                // searched matches come first.
                int numOfMatches          = 5;                            // support 5 matches max
                List<string> retList = new List<string>(0);
                // as SearchedItems is sorted by match count, we can just begin matching from the top
                for (int i = 0; i < SearchedItems.Count; i++)
                {
                    // A match requires the entry to start with the trimmed text, and this check is
                    // case-sensitive. For example, "net" matches "netstat" but not "Network".
                    if (SearchedItems[i].Text.IndexOf(searchedText.Trim()) == 0)
                    {
                        retList.Add(SearchedItems[i].Text);
                    }

                    if (retList.Count == numOfMatches)
                    {
                        break;
                    }
                }

                return retList;
            }

            /// <summary>
            /// Loads the list from history cache file
            /// </summary>
            /// <returns></returns>
            public static SearchHistory LoadFromXML()
            {
                try
                {
                    // The file name is appended directly, so the data cache directory string must
                    // already end with a path separator.
                    string historyFile = ProductDirectories.GetDataCacheDir() + "searchhistory.xml";
                    if (System.IO.File.Exists(historyFile))
                    {
                        // A missing file, or one that cannot be read or parsed, gives an empty
                        // history.
                        return LoadFromXML(historyFile);
                    }
                    else
                    {
                        GFILog.LogInfo("Search history cached file was not found - nothing to load");
                        return new SearchHistory();
                    }
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.Message);
                    // Errors raised here, outside the file load itself, produce null rather than
                    // an empty history.
                    return null;
                }
            }

            /// <summary>
            /// Loads the history structure from an existing XML file
            /// </summary>
            /// <param name="sFile">The XML file to load from</param>
            public static SearchHistory LoadFromXML(string sFile)
            {
                // Starts as an empty history so that a failed parse still returns a usable object.
                SearchHistory retHistory= new SearchHistory();

                try
                {
                    // Only the empty string is rejected, and it returns null.
                    if (sFile != "")
                    {
                        // Construct an instance of the XmlSerializer with the type of object that is being deserialized.
                        System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchHistory));

                        // To read the file, create a StreamReader.
                        string filename = sFile;
                        System.IO.StreamReader srMyFile = new System.IO.StreamReader(filename);

                        // Call the Deserialize method and cast to the object type.
                        retHistory = (SearchHistory)mySerializer.Deserialize(srMyFile);
                        // The reader is closed only after a successful parse.
                        srMyFile.Close();
                        
                        GFILog.LogInfo("Search history loaded from XML:'{0}'", sFile);
                        return retHistory;
                    }
                    else
                    {
                        GFILog.LogError("Failed to load search history from XML. No XML file name was specified");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught:{0}", ex.ToString());
                    // Any read or parse failure is logged in full and gives an empty history.
                    return new SearchHistory();
                }
            }

            /// <summary>
            /// Saves the history structure to a generic history XML file
            /// </summary>
            public void SaveToXML()
            {
                try
                {
                    // Uses the same path as LoadFromXML, so a saved history is read back on the
                    // next load.
                    string historyFile = ProductDirectories.GetDataCacheDir() + "searchhistory.xml";
                    SaveToXML(historyFile);
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Saves the history structure to an XML file
            /// </summary>
            /// <param name="sFile">The XML file to save to</param>
            public void SaveToXML(string sFile)
            {
                // Exceptions during writing are logged and not passed on, so a failed save leaves
                // the in-memory history unchanged.
                try
                {
                    if (sFile != "")
                    {
                        // To write to a file, create a StreamWriter object.
                        System.IO.StreamWriter myWriter = new System.IO.StreamWriter(sFile);
                        // The StreamWriter creates or overwrites the file, so each save replaces
                        // the whole history.
                        System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchHistory));

                        mySerializer.Serialize(myWriter, this);
                        myWriter.Close();
                        GFILog.LogInfo("Search history saved to XML:'{0}'", sFile);
                    }
                    else
                    {
                        GFILog.LogError("Failed to save search history to XML - no XML file name was specified");
                    }
                }
                catch (Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.ToString());
                }
            }
        }        
        #endregion      
    }
}
