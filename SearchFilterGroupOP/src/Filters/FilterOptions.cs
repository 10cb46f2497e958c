using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SearchFilterGroupOP.Filters
{
    /// <summary>
    /// Ordered option list for one filter category. When FilterCriteria uses it, index 0 is the
    /// "all" entry.
    /// </summary>
    public class FilterOptions : ObservableCollection<FilterOption>, IEquatable<FilterOptions>
    {
        public FilterOptions()
            : this(null)
        {
        }

        /// <summary>
        /// A null list gives an empty collection.
        /// </summary>
        public FilterOptions(List<FilterOption> options)
        {
            if (options == null)
            {
                return;
            }
            foreach (FilterOption option in options)
            {
                Add(option);
            }
        }

        #region IEquatable<FilterOptions> Members

        /// <summary>
        /// Order matters: options are compared pair by pair at the same position.
        /// </summary>
        public bool Equals(FilterOptions other)
        {
            if (other == null)
            {
                return false;
            }

            if (Count != other.Count)
            {
                return false;
            }

            for (int i = 0; i < Count; i++)
            {
                if (!this[i].Equals(other[i]))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Copies each option, but each copy keeps its original filterCat.
        /// </summary>
        public object Clone()
        {
            FilterOptions clone = new FilterOptions();
            foreach (FilterOption option in this)
            {
                clone.Add((FilterOption)option.Clone());
            }
            return clone;
        }
    }
}
