/*
 * Keeps the signed-in user's saved dashboard filters in memory next to their stored form. The
 * constructor reads every stored filter through FilterConfigAccessor, deserializes each and keeps
 * those whose User equals the current user's name; save and delete then change the in-memory list
 * and the store together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Configuration;
using SearchFilterGroupOP.Filters;

namespace WebApp.Models
{
    /// <summary>
    /// Class used for creating a custom filter
    /// </summary>
    public class CustomFilter
    {
        readonly FilterConfigAccessor filterConfigAccessor;
        readonly List<DashFiltersValue> customFilters;
        /// <summary>
        /// As a field initializer this runs before the constructor body, so the user is already set
        /// when ReadFiltersFromXML filters by it.
        /// </summary>
        private AuthorizationPrincipal user = WebApp.Helpers.AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();

        public CustomFilter()
        {
            filterConfigAccessor = new FilterConfigAccessor();
            customFilters = ReadFiltersFromXML();
        }

        public void DeleteCustomFilter(int index)
        {
            // The store entry is removed by name alone and the list entry by position; an index
            // outside 0 to Count-1 throws before either changes.
            filterConfigAccessor.RemoveChild(customFilters[index].Name);
            customFilters.RemoveAt(index);
        }

        public void SaveCustomFilter(DashFiltersValue filter)
        {
            bool updateFlag = false;
            for (int i = 0; i < customFilters.Count(); ++i)
            {
                // A match needs equal Name and User under case-sensitive comparison; the first
                // match is replaced in place, otherwise the filter is appended and added to the
                // store.
                if (customFilters[i].Name.Equals(filter.Name) && customFilters[i].User.Equals(filter.User))
                {
                    updateFlag = true;
                    customFilters[i] = filter;
                    break;
                }
            }
            if (updateFlag == true)
            {
                filterConfigAccessor.SetFilterConfig(filter.SerializeFilter(), filter.Name, filter.User);
            }
            else
            {
                customFilters.Add(filter);
                filterConfigAccessor.AddFilterConfig(filter.SerializeFilter(), filter.Name, filter.User);
            }
            return;
        }

        public List<DashFiltersValue> GetCustomFilters()
        {
            return customFilters;
        }

        private List<DashFiltersValue> ReadFiltersFromXML()
        {
            List<DashFiltersValue> customFilters = new List<SearchFilterGroupOP.Filters.DashFiltersValue>();
            foreach (string configItem in filterConfigAccessor.GetFilterConfigs())
            {
                customFilters.Add(DashFiltersValue.DeserializeFromString(configItem));
            }
            customFilters = customFilters.Where(x => x.User == user.Name).ToList();
            return customFilters;
        }
    }
}
