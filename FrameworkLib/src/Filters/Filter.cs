/*
 * Models a filter made of five criterion categories plus an advanced-filtering flag, with a single
 * on/off ToggleState for the whole filter that can only be switched on while at least one of them
 * is active. FilterDefined is recomputed on every read from the categories' ToggleState values,
 * and reading it switches the filter off when nothing is active. Changing ToggleState updates the
 * caption from resources and the parent FiltersControl's icon, panel and tag. FilterCriteria
 * objects call back into FilterDefined when their weight changes, so bindings re-read the computed
 * state.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;

using NorveRio;

using SearchFilterGroupOP;
using SearchFilterGroupOP.Filters;

namespace FrameworkLib.Filters
{
    /// <summary>
    /// Class that defines a Filter, which is a group of criteria.
    /// </summary>
    internal class Filter : FilterUI, INotifyPropertyChanged
    {
        public static int count = 0;

        #region Public Fields

        /// <summary>
        /// Owning control; the icon and tag steps in the ToggleState setter dereference it
        /// directly, so it must be assigned before the filter is toggled.
        /// </summary>
        public FiltersControl parent;
        #endregion

        #region Data Members

        #region Property Changed Notification

        private PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                propertyChanged -= value;
            }
        }
        /// <summary>
        /// The name passed must match the property name exactly, or bound controls will not
        /// refresh.
        /// </summary>
        private void Notify(string propName)
        {
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion

        /// <summary>
        /// Defines the state of the expander panel that holds this filter.
        /// </summary>
        private PanelState panelState;
        public PanelState PanelState
        {
            get
            {
                return this.panelState;
            }
            set
            {
                // Notifies only on a real change; most setters below follow the same pattern,
                // which also stops two-way bindings from echoing values back and forth.
                if (this.panelState != value)
                {
                    this.panelState = value;
                    this.Notify("PanelState");
                }
            }
        }
        private string caption;
        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                if (this.caption != value)
                {
                    this.caption = value;
                    this.Notify("Caption");
                }
            }
        }
        /// <summary>
        /// Set once by the constructor; the FilterDefined getter recomputes the answer instead of
        /// reading this field.
        /// </summary>
        private bool filterDefined;
        public override bool FilterDefined
        {
            get
            {
                // A category counts as active when its ToggleState is true, which FilterCriteria
                // derives from bold text, meaning a strict subset of its options is checked.
                bool defined = vulnLevelCriteria.ToggleState ||
                    osCriteria.ToggleState ||
                    lastScanTimeCriteria.ToggleState ||
                    agentStatusCriteria.ToggleState ||
                    networkRoleCriteria.ToggleState ||
                    isAdvancedFilteringEnabled;

                // Side effect of reading: with no active criterion the whole filter is switched
                // off, so any binding that reads FilterDefined also keeps ToggleState consistent.
                if (!defined)
                    ToggleState = false;
                
                return defined;
            }
            set
            {
                // The assigned value is ignored; any assignment only tells bindings to re-read the
                // computed getter.
                this.Notify("FilterDefined");
            }
        }
        /// <summary>
        /// The state of a filter (enabled or disabled)
        /// </summary>
        private bool toggleState;
        public bool ToggleState
        {
            get
            {
                return toggleState;
            }
            set
            {
                // This early return ends the re-entry from FilterDefined: turning on an undefined
                // filter reads FilterDefined, which sets ToggleState to false, and that inner call
                // returns here because the field is already false.
                if (this.toggleState == value)
                    return;

                try
                {
                    //Ensure the filter state can be changed. A filter can be enabled only if it has at least 1 criterion defined.
                    if (value && !FilterDefined)
                    {
                        // The panel is opened so the user can define a criterion; the state stays
                        // unchanged and no notification is raised.
                        if (parent != null)
                            parent.FilterPanel.IsExpanded = true;
                        return;
                    }

                    // State is stored and announced before the GUI steps, so if one of them
                    // throws, the new state remains and the exception is only logged.
                    this.toggleState = value;
                    this.Notify("ToggleState");

                    if (ToggleState)
                    {
                        // The caption text comes from the resource file, so it follows the current
                        // UI language.
                        Caption = Properties.Resources.Filter_State_Filtered;
                        //Update GUI
                        BitmapImage bmim = new BitmapImage();
                        bmim.BeginInit();
                        bmim.UriSource = new System.Uri("..\\Resources\\Filter_16x16.ico", System.UriKind.Relative);
                        bmim.EndInit();

                        // Set Image.Source
                        parent.ToggleFiltersImage.Source = bmim;
                        //Update tag - read by the converter
                        parent.FilterPanel.Tag = "1";
                    }
                    else
                    {
                        Caption = Properties.Resources.Filter_State_Unfiltered;
                        //Update GUI
                        BitmapImage bmim = new BitmapImage();
                        bmim.BeginInit();
                        bmim.UriSource = new System.Uri("..\\Resources\\ClearFilter_16x16.ico", System.UriKind.Relative);
                        bmim.EndInit();

                        // Set Image.Source
                        parent.ToggleFiltersImage.Source = bmim;
                        //Update tag - read by the converter
                        parent.FilterPanel.Tag = "0";
                    }
                  
                }
                catch (System.Exception e)
                {
                    // Only the message is logged; the exception is not rethrown to the binding.
                    LANDETROLog.LogError("Exception caught: {0}", e.Message);
                }
            }
        }
        private FilterCriteria vulnLevelCriteria;
        public FilterCriteria VulnLevelCriteria
        {
            get
            {
                return vulnLevelCriteria;
            }
            set
            {
                if (this.vulnLevelCriteria != value)
                {
                    this.vulnLevelCriteria = value;
                    this.Notify("VulnLevelCriteria");
                }
            }
        }
        private FilterCriteria osCriteria;
        public FilterCriteria OSCriteria
        {
            get
            {
                return osCriteria;
            }
            set
            {
                if (this.osCriteria != value)
                {
                    this.osCriteria = value;
                    this.Notify("OSCriteria");
                }
            }
        }
        private FilterCriteria lastScanTimeCriteria;
        public FilterCriteria LastScanTimeCriteria
        {
            get
            {
                return lastScanTimeCriteria;
            }
            set
            {
                if (this.lastScanTimeCriteria != value)
                {
                    this.lastScanTimeCriteria = value;
                    this.Notify("LastScanTimeCriteria");
                }
            }
        }
        private FilterCriteria agentStatusCriteria;
        public FilterCriteria AgentStatusCriteria
        {
            get
            {
                return agentStatusCriteria;
            }
            set
            {
                if (this.agentStatusCriteria != value)
                {
                    this.agentStatusCriteria = value;
                    this.Notify("AgentStatusCriteria");
                }
            }
        }
        private FilterCriteria networkRoleCriteria;
        public FilterCriteria NetworkRoleCriteria
        {
            get
            {
                return networkRoleCriteria;
            }
            set
            {
                if (this.networkRoleCriteria != value)
                {
                    this.networkRoleCriteria = value;
                    this.Notify("NetworkRoleCriteria");
                }
            }
        }
        
        private bool isAdvancedFilteringEnabled;
        public bool IsAdvancedFilteringEnabled 
        {
            get {
                return this.isAdvancedFilteringEnabled;
            }
            set {
                if (this.isAdvancedFilteringEnabled != value)
                {
                    this.isAdvancedFilteringEnabled = value;
                    this.Notify("IsAdvancedFilteringEnabled");

                    // Raises the FilterDefined notification so bindings recompute it, now
                    // including the advanced flag.
                    FilterDefined = true;
                }
            }
        }

        private string advancedFilterGUID;
        public string AdvancedFilterGUID
        {
            get
            {
                return this.advancedFilterGUID;
            }
            set
            {
                if (this.advancedFilterGUID != value)
                {
                    this.advancedFilterGUID = value;
                    this.Notify("AdvancedFilterGUID");
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor; sets filter state to TRUE and collapses the panel used for filter visualization.
        /// </summary>
        public Filter()
            : this("", new FilterCriteria(), new FilterCriteria(), new FilterCriteria(), new FilterCriteria(), new FilterCriteria())
        {
            
        }

        /// <summary>
        /// Fields are written directly, bypassing the setters, so no notifications fire and the
        /// enable check in ToggleState is skipped.
        /// </summary>
        public Filter(string caption, 
            FilterCriteria vulnLevel, 
            FilterCriteria os, 
            FilterCriteria lastScanTime, 
            FilterCriteria agentStatus, 
            FilterCriteria networkRole)
        {
            // isAdvancedFilteringEnabled still has its default false here, so only the five
            // categories decide this value.
            this.filterDefined = vulnLevel.ToggleState || 
                os.ToggleState || 
                lastScanTime.ToggleState || 
                agentStatus.ToggleState || 
                networkRole.ToggleState ||
                isAdvancedFilteringEnabled;
            // The filter starts switched on even when no criterion is active; the next
            // FilterDefined read switches it off in that case.
            this.toggleState = true;
            this.panelState = PanelState.Collapsed;
            this.caption = caption;
            this.vulnLevelCriteria = vulnLevel;
            this.osCriteria = os;
            this.lastScanTimeCriteria = lastScanTime;
            this.agentStatusCriteria = agentStatus;
            this.networkRoleCriteria = networkRole;
        }

        #endregion
    }
}
