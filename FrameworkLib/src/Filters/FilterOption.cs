/*
 * Stores one checkbox of a FilterCriteria category: display text, a numeric ID and a checked
 * state. An effective change to IsChecked raises PropertyChanged and then calls the category's
 * FilterOption_RefreshStates, so syncing of 'All' and recomputing of caption and weight follow
 * every change. Criterion converts the option to and from a Criterion value, carrying the display
 * text only for the OS category.
 */
using System;
using System.ComponentModel;

using NorveRio;

using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Filters
{
    /// <summary>
    /// Class used to store a filter option
    /// </summary>
    internal class FilterOption : INotifyPropertyChanged
    {
        #region Private Data

        #region Property Changed Notification

        private PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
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
        private void Notify(string propName)
        {
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion

        /// <summary>
        /// Owning category; when null, changes to IsChecked are not passed on for refresh.
        /// </summary>
        public FilterCriteria filterCat;
        private bool isChecked;
        private string displayText;
        private int id;//what data to filter?
        #endregion

        #region Properties

        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // Returning on an unchanged value stops RefreshStates from running when nothing
                // changed.
                if (value == isChecked)
                    return;
                try
                {
                    isChecked = value;

                    Notify("IsChecked");

                    // Runs after the notification, so the category sees the new value when it
                    // recounts checked options.
                    if (filterCat != null)
                    {
                        filterCat.FilterOption_RefreshStates(this);
                    }
                }
                catch (Exception e)
                {
                    // The checked value is already stored, so an exception from the refresh leaves
                    // the option changed and only logged.
                    LANDETROLog.LogError("Exception caught: {0}", e.Message);
                }
            }
        }
        public string DisplayText
        {
            get
            {
                return displayText;
            }
            set
            {
                if (this.displayText != value)
                {
                    this.displayText = value;
                    this.Notify("DisplayText");
                }
            }
        }
        public int ID
        {
            get { return id; }
            // No change notification is raised for ID; it is used for matching, not for display.
            set { id = value; }
        }

        public Criterion Criterion
        {
            get
            {
                // The display text is carried only for the OS category, where FilterCriteria
                // matches ID 1 by that text; other categories get null. filterCat must be set
                // before reading.
                return new Criterion(id, isChecked, filterCat.CatType == FilterCatType.OS ? displayText : null);
            }
            set
            {
                // This goes through IsChecked, so bound checkboxes and captions and the category
                // are notified and refreshed.
                if (value.isEnabled == isChecked)
                    return;

                // Only the enabled flag is applied; the ID and custom text of the value are not
                // copied to this option.
                IsChecked = value.isEnabled;
            }
        }
    
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor. Forwards all arguments to default values.
        /// </summary>
        public FilterOption()
            : this("", -1, true, null){}

        /// <summary>
        /// Basic constructor taking one argument for each public member.
        /// </summary>
        public FilterOption(string displayText, int id, bool isChecked, FilterCriteria filterCat)
            : base()
        {
            // Fields are set directly, so construction raises no notification and triggers no
            // category refresh.
            this.displayText = displayText;
            this.id = id;
            this.isChecked = isChecked;
            this.filterCat = filterCat;
        }

        #endregion
    }
}
