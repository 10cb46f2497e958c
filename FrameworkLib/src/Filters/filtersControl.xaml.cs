/*
 * Builds and hosts the dashboard filter panel: five option lists (vulnerability level, operating
 * system, last scan time, agent status, network role) are built as FilterCriteria objects on one
 * shared Filter and bound to the panel and its combo boxes. The operating system options are read
 * from the scan results database through the parent tree's connection, and are merged again with
 * fresh query results when the OS combo opens while ReloadOSes is set. Buttons change the shared
 * Filter and then raise OnFilterChanged, and expanding or collapsing the panel raises
 * OnControlResize with a fixed height. When advanced filtering is enabled, its SQL comes from a
 * native export that fills a UTF-16 buffer. PanelStateToVisibility maps the panel state to a
 * Visibility for bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using FrameworkLib.Data;
using FrameworkLib.Utils;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using HubBetweenProducts;
using SearchFilterGroupOP;
using SearchFilterGroupOP.Filters;
using FilterOptions = SearchFilterGroupOP.Filters.FilterOptions;
using System.Data.SqlClient;
using NorveRio;

namespace FrameworkLib.Filters
{
    public partial class FiltersControl : UserControl
    {
        /// <summary>
        /// Parent tree whose ScanResultsConnection supplies the operating system rows; it must be
        /// set before GetOSOptions runs.
        /// </summary>
        ComputersTreeControl computersTree;
        /// <summary>
        /// Set by outside code to ask for an OS list refresh on the next opening of the OS combo;
        /// GetOSOptions clears it.
        /// </summary>
        public bool ReloadOSes { get; set; }

        /// <summary>
        /// Single Filter shared by all criteria, bindings and button handlers; each FilterCriteria
        /// keeps a back reference to it in filterControl.
        /// </summary>
        Filter filter;

        public FiltersControl(ComputersTreeControl parent)
        {
            LANDETROLog.LogInfo(">>");

            // Must come before GetOSOptions below, which queries through computersTree.
            this.computersTree = parent;
            ReloadOSes = false;
            
            // Creates the named XAML elements (FilterPanel, the combos, the texts), so every
            // DataContext assignment and LoadStrings must follow it.
            InitializeComponent();

            // The Filter is created before the Get*Options calls because each of them stores it in
            // its criteria's filterControl; calling them earlier would leave that reference null.
            filter = new Filter();
            filter.parent = this;
            filter.Caption = Properties.Resources.Filter_State_Unfiltered;
            filter.VulnLevelCriteria = GetVulnLevelOptions();
            filter.OSCriteria = GetOSOptions();
            filter.LastScanTimeCriteria = GetLastScanTimeOptions();
            filter.AgentStatusCriteria = GetAgentStatusOptions();
            filter.NetworkRoleCriteria = GetNetworkRoleOptions();
            filter.ToggleState = false;

            // The panel binds to the whole Filter, while each combo binds only to its own criteria
            // and option list.
            FilterPanel.DataContext = filter;
            comboVulnLevel.DataContext = filter.VulnLevelCriteria;
            comboOS.DataContext = filter.OSCriteria;
            comboLastScanTime.DataContext = filter.LastScanTimeCriteria;
            comboAgentStatus.DataContext = filter.AgentStatusCriteria;
            comboNetworkRole.DataContext = filter.NetworkRoleCriteria;

            LoadStrings();

            LANDETROLog.LogInfo("<<");
        }



        /// <summary>
        /// The filter panel of the filter options tab (Utils.FilterOptions).
        /// </summary>
        internal FiltersControl(ComputersTreeControl parent, Utils.FilterOptions optionsTab) : this(parent)
        {
        }

        /// <summary>
        /// Opens or closes the filter panel, as the filter options tab opens or closes.
        /// </summary>
        public void UpdateFilterState(bool isOpen)
        {
            FilterPanel.IsExpanded = isOpen;
        }

        /// <summary>
        /// Native dialog export using the cdecl convention; the parent window handle is passed as a
        /// 64-bit integer.
        /// </summary>
        [DllImport("scanfilterpropertiesui.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "ShowAdvancedFilteringDialog")]
        static extern Int32 ShowAdvancedFilteringDialog(UInt64 parentWindow);

        #region Other Criteria

        /// <summary>
        /// Builds the fixed vulnerability level list with "All" first, then High, Medium, Low and
        /// NA, each option linked back to this criteria.
        /// </summary>
        private FilterCriteria GetVulnLevelOptions()
        {
            FilterCriteria vulns = new FilterCriteria(Properties.Resources.Filter_VulnerabilityLevel, FilterCatType.VulnLevel);

            FilterOptions vulnerabilities = new FilterOptions();
            vulnerabilities.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_AllVulnerabilityLevlels, (int)VulnLevelCriteria.All, true, vulns));
            vulnerabilities.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_High, (int)VulnLevelCriteria.High, true, vulns));
            vulnerabilities.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_Medium, (int)VulnLevelCriteria.Medium, true, vulns));
            vulnerabilities.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_Low, (int)VulnLevelCriteria.Low, true, vulns));
            vulnerabilities.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_NA, (int)VulnLevelCriteria.NA, true, vulns));

            vulns.CriterionOptions = vulnerabilities;
            vulns.filterControl = filter;
            vulns.ToolTip = Properties.Resources.Filter_Tip_VulnerabilityLevel;
            // Runs last, once the options, the owning filter and the tooltip are all set.
            vulns.UpdateProperties();
            return vulns;
        }

        /// <summary>
        /// Builds the OS list as "All", then one Custom option per non-empty OS value from the
        /// query, then a single NA option if any row was null or empty. For rows "A", null, "B", ""
        /// the result is All, A, B, NA. If the query throws or returns no tables, only "All"
        /// remains.
        /// </summary>
        private FilterCriteria GetOSOptions()
        {
            LANDETROLog.LogInfo(">>");
            // Clearing the flag here means every rebuild, including the one from UpdateOSCriteria,
            // counts as the requested reload.
            ReloadOSes = false;

            FilterCriteria OSes = new FilterCriteria(Properties.Resources.Filter_OperatingSystem, FilterCatType.OS);

            FilterOptions osOptions = new FilterOptions();
            osOptions.Add(new FilterOption(Properties.Resources.Filter_OperatingSystem_AllOperatingSystems, (int)OSCriteria.All, true, OSes));

            DataSet osData;
            // The query text is a format string that takes the installation ID.
            string osQuery = string.Format(Queries.GetOperatingSystems, EnviromentUtils.InstallID);

            try
            {
                osData = computersTree.ScanResultsConnection.GetDataSet(osQuery);
                
                if (osData.Tables.Count > 0)
                {
                    LANDETROLog.LogInfo("Found {0} distinct operating systems in DB", osData.Tables[0].Rows.Count);

                    bool foundNull = false;

                    foreach (DataRow dr in osData.Tables[0].Rows)
                    {
                        string os = dr.Field<string>("OS");

                        if (!string.IsNullOrEmpty(os))
                        {
                            LANDETROLog.LogInfo("Adding '{0}' operating systems to filter list.", os);
                            // Every database OS shares the same Custom ID, so options are told
                            // apart by display text.
                            osOptions.Add(new FilterOption(os, (int)OSCriteria.Custom, true, OSes));
                        }
                        else
                        {
                            foundNull = true;
                        }
                    }

                    if (foundNull)
                    {
                        LANDETROLog.LogInfo("Adding '{0}' operating systems to filter list.", Properties.Resources.Filter_VulnerabilityLevel_NA);
                        // Null and empty OS values fold into one option, which reuses the
                        // vulnerability level NA text.
                        osOptions.Add(new FilterOption(Properties.Resources.Filter_VulnerabilityLevel_NA, (int)OSCriteria.NA, true, OSes));
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to read OS-es from DB.");
                }
            }
            catch (Exception e)
            {
                // Errors are only logged; the criteria is still returned with whatever options
                // were added before the failure.
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            
            OSes.CriterionOptions = osOptions;
            OSes.filterControl = filter;
            OSes.ToolTip = Properties.Resources.Filter_Tip_OperatingSystem;
            OSes.UpdateProperties();

            LANDETROLog.LogInfo("<<");
            return OSes;
        }

        /// <summary>
        /// Fixed last scan time list: All, last 24 hours, last week, last month, older.
        /// </summary>
        private FilterCriteria GetLastScanTimeOptions()
        {
            FilterCriteria criteria = new FilterCriteria(Properties.Resources.Filter_LastScanTime, FilterCatType.LastScanTime);

            FilterOptions options = new FilterOptions();
            options.Add(new FilterOption(Properties.Resources.Filter_LastScanTime_AllScanTimes, (int)LastScanCriteria.All, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_LastScanTime_Last24Hours, (int)LastScanCriteria.Last24Hours, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_LastScanTime_LastWeek, (int)LastScanCriteria.LastWeek, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_LastScanTime_LastMonth, (int)LastScanCriteria.LastMonth, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_LastScanTime_Older, (int)LastScanCriteria.Older, true, criteria));

            criteria.CriterionOptions = options;
            criteria.filterControl = filter;
            criteria.ToolTip = Properties.Resources.Filter_Tip_LastScanTime;
            criteria.UpdateProperties();
            return criteria;
        }

        /// <summary>
        /// Fixed agent status list: All, not installed, pending installation, installed, pending
        /// removal.
        /// </summary>
        private FilterCriteria GetAgentStatusOptions()
        {
            FilterCriteria criteria = new FilterCriteria(Properties.Resources.Filter_AgentStatus, FilterCatType.AgentStatus);

            FilterOptions options = new FilterOptions();
            options.Add(new FilterOption(Properties.Resources.Filter_AgentStatus_AllAgentStatuses, (int)AgentStatusCriteria.All, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_AgentStatus_NotInstalled,     (int)AgentStatusCriteria.NotInstalled, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_AgentStatus_PendingInstallation,     (int)AgentStatusCriteria.PendingInstallation, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_AgentStatus_Installed,      (int)AgentStatusCriteria.Installed, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_AgentStatus_PendingRemoval, (int)AgentStatusCriteria.PendingRemoval, true, criteria));

            criteria.CriterionOptions = options;
            criteria.filterControl = filter;
            criteria.ToolTip = Properties.Resources.Filter_Tip_AgentStatus;
            criteria.UpdateProperties();
            return criteria;
        }

        /// <summary>
        /// Fixed network role list: All, workstation, server.
        /// </summary>
        private FilterCriteria GetNetworkRoleOptions() 
        {
            FilterCriteria criteria = new FilterCriteria(Properties.Resources.Filter_NetworkRole, FilterCatType.NetworkRole);

            FilterOptions options = new FilterOptions();
            options.Add(new FilterOption(Properties.Resources.Filter_NetworkRole_AllNetworkRoles, (int)NetworkRoleCriteria.All, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_NetworkRole_Workstation, (int)NetworkRoleCriteria.Workstation, true, criteria));
            options.Add(new FilterOption(Properties.Resources.Filter_NetworkRole_Server, (int)NetworkRoleCriteria.Server, true, criteria));

            criteria.CriterionOptions = options;
            criteria.filterControl = filter;
            criteria.ToolTip = Properties.Resources.Filter_Tip_NetworkRole;
            criteria.UpdateProperties();
            return criteria;
        }

        #endregion

        /// <summary>
        /// Sets the control's texts and tooltips from localized resources in code.
        /// </summary>
        private void LoadStrings()
        {
            ToggleFilters.ToolTip = Properties.Resources.Filter_Tip_ToggleFilter;
            AdvancedFilteringText.Text = Properties.Resources.Filter_Texts_AdvancedFiltering;
            AdvancedFilteringText.ToolTip = Properties.Resources.Filter_Tip_ConfigAdvanced;
            AdvancedFilteringCheck.ToolTip = Properties.Resources.Filter_Tip_ToggleAdvanced;
            ClearAllFiltersText.Text = Properties.Resources.Filter_Texts_ClearAllFilters;
            ApplyText.Text = Properties.Resources.Filter_Texts_OK;
        }

        #region Panel

        /// <summary>
        /// Flips PanelState between Expanded and Collapsed; any other value is treated like
        /// Expanded and becomes Collapsed.
        /// </summary>
        private void ExpandCollapseButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.filter.PanelState == PanelState.Collapsed)
            {
                this.filter.PanelState = PanelState.Expanded;
                return;
            }

            this.filter.PanelState = PanelState.Collapsed;
        }

        private void CheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Sets a static flag shared through Filter during the tunneling preview phase, so it
            // is already set before the CheckBox handles the press; nothing in this class resets
            // it.
            Filter.userTriggeredAChecked = true;
        }
        #endregion

        #region Expander
        /// <summary>
        /// Raised after OK, Clear All and the toggle button, and whenever NotifyOnFilterChange is
        /// called from outside.
        /// </summary>
        public event FilterChangedEventHandler OnFilterChanged;

        /// <summary>
        /// Carries the control's new height so a host can resize it.
        /// </summary>
        public event HeightChangedEventHandler OnControlResize;

        private void FilterPanel_Expanded(object sender, RoutedEventArgs e)
        {
            // Fixed height reported for the expanded panel.
            NotifyOnHeightChange(207);
        }

        private void FilterPanel_Collapsed(object sender, RoutedEventArgs e)
        {
            // Fixed height reported for the collapsed panel.
            NotifyOnHeightChange(25);
        }

        private void NotifyOnHeightChange(int newHeight)
        {
            // With no subscribers nothing is raised.
            if (OnControlResize != null)
            {
                OnControlResize(this, new HeightChangedEventArgs(newHeight));
            }
        }

        public void NotifyOnFilterChange()
        {
            if (OnFilterChanged != null)
            {
                OnFilterChanged();
            }
        }
        #endregion

        #region Filters

        /// <summary>
        /// Merges a freshly queried OS list into the existing option collection instead of
        /// replacing it, so the bound collection and the options that survive keep their object
        /// identity. Options match only when both DisplayText and ID are equal. For example,
        /// existing All, XP, NA against fresh All, Win7 adds Win7 at the end and removes XP and NA.
        /// </summary>
        private void UpdateOSCriteria()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // GetOSOptions builds a throwaway criteria; only its options are used for the
                // comparison.
                FilterCriteria osCriteria = GetOSOptions();
                LANDETROLog.LogInfo("Doing a manual update of the existing os-es...");
                foreach (FilterOption fo in osCriteria.CriterionOptions) {
                    FilterOption found = filter.OSCriteria.CriterionOptions.FirstOrDefault(x => (x.DisplayText == fo.DisplayText && x.ID == fo.ID));
                    if (found == null)
                    {
                        LANDETROLog.LogInfo("Adding new OS: {0} to filter criteria.", fo.DisplayText);
                        // A new option is created with filter.OSCriteria as its parent, so it is
                        // not linked to the throwaway criteria.
                        filter.OSCriteria.CriterionOptions.Add(new FilterOption(fo.DisplayText, fo.ID, true, filter.OSCriteria));
                    }
                }
                // Stale options are collected first and removed in a second loop, so the
                // collection is not changed while it is being enumerated.
                List<FilterOption> mustRemove = new List<FilterOption>();
                foreach (FilterOption fo in filter.OSCriteria.CriterionOptions)
                {
                    FilterOption found = osCriteria.CriterionOptions.FirstOrDefault(x => (x.DisplayText == fo.DisplayText && x.ID == fo.ID));
                    if (found == null)
                    {
                        mustRemove.Add(fo);
                    }
                }
                foreach (FilterOption fo in mustRemove)
                {
                    LANDETROLog.LogInfo("Removing deprecate OS: {0} from filter criteria.", fo.DisplayText);
                    filter.OSCriteria.CriterionOptions.Remove(fo);
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        #endregion

        /// <summary>
        /// FilterDefined is true when any of the five criteria is toggled or advanced filtering is
        /// on.
        /// </summary>
        public void UpdateFilterDefined()
        {
            filter.FilterDefined = filter.VulnLevelCriteria.ToggleState ||
                                    filter.OSCriteria.ToggleState ||
                                    filter.LastScanTimeCriteria.ToggleState ||
                                    filter.AgentStatusCriteria.ToggleState ||
                                    filter.NetworkRoleCriteria.ToggleState ||
                                    filter.IsAdvancedFilteringEnabled;
        }

        #region Get Values

        /// <summary>
        /// Takes a snapshot of the current filter settings for callers; the advanced SQL is fetched
        /// only when advanced filtering is enabled and otherwise keeps its default value.
        /// </summary>
        public DashFiltersValue GetCurrentFiltersValue()
        {
            DashFiltersValue ret = new DashFiltersValue();

            ret.FilteringIsEnabled = filter.ToggleState;
            ret.VulnLevel = filter.VulnLevelCriteria.FilterCategory;
            ret.OS = filter.OSCriteria.FilterCategory;
            ret.LastScanTime = filter.LastScanTimeCriteria.FilterCategory;
            ret.AgentStatus = filter.AgentStatusCriteria.FilterCategory;
            ret.NetworkRole = filter.NetworkRoleCriteria.FilterCategory;
            ret.IsAdvancedFilteringEnabled = filter.IsAdvancedFilteringEnabled;

            if (ret.IsAdvancedFilteringEnabled)
            {
                ret.AdvancedFileringSQL = GetAdvancedFilteringSQL();
            }

            return ret;
        }

        public bool GetFilterToggleState() { return filter.ToggleState; }

        /// <summary>
        /// Gets the advanced filter SQL from the native export. Any exception is logged and an
        /// empty string is returned.
        /// </summary>
        private string GetAdvancedFilteringSQL()
        {
            string filterSQL = "";
            try
            {
                // 8000 bytes hold 4000 UTF-16 characters, which is the capacity passed to the
                // native call in wide characters.
                Int32 bufferSize = 8000;
                byte[] buffer = new byte[bufferSize];
                Int32 bufferSizeInWChars = bufferSize / 2;
                GetSqlQueryForComputersWhichMatchComputersFiltering(buffer, ref bufferSizeInWChars);
                System.Text.Encoding encoding = System.Text.Encoding.Unicode;
                // The buffer starts zero-filled, so a shorter result is followed by NUL
                // characters, which FixStringFromEncoder cuts off.
                filterSQL = FixStringFromEncoder(encoding.GetString(buffer));
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            
            return filterSQL;
        }

        /// <summary>
        /// Cuts the string at its first NUL character. If there is none, IndexOf returns -1 and
        /// Substring throws; the exception is logged and the input comes back unchanged.
        /// </summary>
        private static string FixStringFromEncoder(string stringToBeFixed)
        {
            string fixedString = stringToBeFixed;
            try
            {
                int nullIndex = stringToBeFixed.IndexOf('\0');
                fixedString = stringToBeFixed.Substring(0, nullIndex);
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }

            return fixedString;
        }

        /// <summary>
        /// Native stdcall export that writes UTF-16 SQL into qryBuf; bufSize passes the capacity in
        /// wide characters by reference.
        /// </summary>
        [DllImport("exporter.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "GetSqlQueryForComputersWhichMatchComputersFiltering")]
        static extern void GetSqlQueryForComputersWhichMatchComputersFiltering(byte[] qryBuf, ref Int32 bufSize);

        #endregion
        //dont allow empty filters
        private void combo_DropDownClosed(object sender, EventArgs e)
        {
            // All five criteria are checked whichever combo closed, not only the sender's.
            filter.VulnLevelCriteria.EnsureNotEmpty();
            filter.OSCriteria.EnsureNotEmpty();
            filter.AgentStatusCriteria.EnsureNotEmpty();
            filter.LastScanTimeCriteria.EnsureNotEmpty();
            filter.NetworkRoleCriteria.EnsureNotEmpty();
        }

        private void combo_DropDownOpened(object sender, EventArgs e)
        {
            // Only the OS combo reloads, and only once per request, because the reload clears
            // ReloadOSes.
            if (ReloadOSes && sender == comboOS) {
                LANDETROLog.LogInfo("Needs os reload...");
                //the list has been updated, we need to refresh the list of OS
                UpdateOSCriteria();
            }
        }

        #region Buttons
        private void ToggleFilters_Click(object sender, RoutedEventArgs e)
        {
            // Only raises the change event; this handler does not touch the Filter's state.
            NotifyOnFilterChange();
        }

        /// <summary>
        /// Lists the toggled categories in a fixed order, with AdvancedFiltering last if it is
        /// enabled; the list is empty when nothing is set.
        /// </summary>
        public List<FilterCatType> GetCurrentlyToggledCats()
        {
            List<FilterCatType> toggledCats = new List<FilterCatType>();

            if (filter.VulnLevelCriteria.ToggleState)
                toggledCats.Add(FilterCatType.VulnLevel);

            if (filter.OSCriteria.ToggleState)
                toggledCats.Add(FilterCatType.OS);

            if (filter.LastScanTimeCriteria.ToggleState)
                toggledCats.Add(FilterCatType.LastScanTime);

            if (filter.AgentStatusCriteria.ToggleState)
                toggledCats.Add(FilterCatType.AgentStatus);

            if (filter.NetworkRoleCriteria.ToggleState)
                toggledCats.Add(FilterCatType.NetworkRole);

            if (filter.IsAdvancedFilteringEnabled)
                toggledCats.Add(FilterCatType.AdvancedFiltering);

            return toggledCats;
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0 as the parent window handle.
            ShowAdvancedFilteringDialog(0);
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Turns filtering on before notifying, so listeners already see ToggleState as true.
            if (!filter.ToggleState)
                filter.ToggleState = true;

            NotifyOnFilterChange();

            FilterPanel.IsExpanded = false;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Only collapses the panel; choices already made in the combos stay as they are.
            FilterPanel.IsExpanded = false;
        }

        /// <summary>
        /// Resets all five criteria and advanced filtering, then notifies. ToggleState and the
        /// panel's expansion stay unchanged.
        /// </summary>
        private void ClearAllFilters_Click(object sender, RoutedEventArgs e)
        {
            filter.VulnLevelCriteria.ClearFilter();
            filter.OSCriteria.ClearFilter();
            filter.AgentStatusCriteria.ClearFilter();
            filter.NetworkRoleCriteria.ClearFilter();
            filter.LastScanTimeCriteria.ClearFilter();
            filter.IsAdvancedFilteringEnabled = false;

            NotifyOnFilterChange();
        }

       #endregion
    }

    /// <summary>
    /// One-way mapping between PanelState and Visibility for XAML bindings.
    /// </summary>
    [ValueConversion(typeof(PanelState), typeof(Visibility))]
    public class PanelStateToVisibility : IValueConverter
    {
        /// <summary>
        /// Returns null for any target type other than Visibility. The value must be a boxed
        /// PanelState, or the cast throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(Visibility))
                return null;

            PanelState state = (PanelState)value;

            return state == PanelState.Expanded ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(PanelState))
                return null;

            Visibility visibility = (Visibility)value;

            // Only Visible maps to Expanded; both Hidden and Collapsed map to Collapsed.
            return visibility == Visibility.Visible ? PanelState.Expanded : PanelState.Collapsed;
        }
    }
}
