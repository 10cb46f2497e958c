using System;
using System.ComponentModel;
using System.Reflection;
using Logging;

namespace SearchFilterGroupOP.Filters
{
    /// <summary>
    /// One checkbox in a FilterCriteria. filterCat is the owner that is told about each change;
    /// without an owner the option stands alone.
    /// </summary>
    public class FilterOption : INotifyPropertyChanged, ICloneable, IEquatable<FilterOption>
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FilterCriteria filterCat;
        private bool isChecked;
        private string displayText;

        /// <summary>
        /// Defaults: ID -1, checked, and no owner.
        /// </summary>
        public FilterOption()
            : this(string.Empty, -1, true, null)
        {
        }

        public FilterOption(string displayText, int id, bool isChecked, FilterCriteria filterCat)
        {
            this.displayText = displayText;
            ID = id;
            this.isChecked = isChecked;
            this.filterCat = filterCat;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked)
                {
                    return;
                }
                try
                {
                    isChecked = value;
                    Notify("IsChecked");
                    // The owner recomputes the "all" entry and the caption here. This can set
                    // IsChecked on other options in the same list.
                    if (filterCat != null)
                    {
                        filterCat.FilterOption_RefreshStates(this);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the owner's refresh are logged and dropped, and the new
                    // checked state is kept.
                    Log.Error(ex);
                }
            }
        }

        public string DisplayText
        {
            get { return displayText; }
            set
            {
                if (value == displayText)
                {
                    return;
                }
                displayText = value;
                Notify("DisplayText");
            }
        }

        public int ID { get; set; }

        public Criterion Criterion
        {
            get
            {
                // customValue carries the display text only when the owner is OS or Site. It is
                // null for other owners or when there is no owner.
                return new Criterion(
                    ID, 
                    isChecked, 
                    (filterCat == null) ? null : ((filterCat.CatType == FilterCatType.OS) || (filterCat.CatType == FilterCatType.Site)) ? displayText : null
                );
            }
            set
            {
                // Only isEnabled is applied; the ID and customValue of the incoming criterion are
                // ignored.
                if (value.isEnabled == isChecked) return;
                IsChecked = value.isEnabled;
            }
        }

        #region ICloneable Members

        public object Clone()
        {
            // Shallow copy: the clone shares filterCat and the PropertyChanged subscribers.
            return (FilterOption)MemberwiseClone();
        }

        #endregion

        #region IEquatable<FilterOption> Members

        public bool Equals(FilterOption other)
        {
            if (other == null)
            {
                return false;
            }

            if (isChecked != other.isChecked)
            {
                return false;
            }

            if (displayText != other.displayText)
            {
                return false;
            }

            if (ID != other.ID)
            {
                return false;
            }

            // Criterion also depends on the owner's category type, so options with equal fields
            // but different owners can still differ.
            if (!Criterion.Equals(other.Criterion))
            {
                return false;
            }

            return true;
        }

        #endregion

        private void Notify(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
    }
}
