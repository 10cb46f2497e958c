/*
 * Holds one filter category: a list of FilterOption checkboxes in which index 0 is the 'All'
 * option, plus a name, a caption and a category type. Whether the category is active is derived
 * from TextWeight, which UpdateProperties sets to bold when a strict subset of options is checked
 * and to normal otherwise. Each weight change is pushed to the owning Filter's FilterDefined.
 * Option changes arrive from FilterOption.IsChecked through FilterOption_RefreshStates, which
 * keeps the 'All' option in step with the others when the shared user-triggered flag on Filter is
 * set. FilterCategory converts the options after index 0 to and from a FilterCategory of Criterion
 * values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using NorveRio;

using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Filters
{
    /// <summary>
    /// A class that stores the options available in a filter
    /// </summary>
    internal class FilterCriteria : INotifyPropertyChanged
    {
        #region Data Members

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
        /// Back-reference to the owning filter; when it is null, weight changes are not passed on.
        /// </summary>
        public Filter filterControl;


        private FilterOptions criterionOptions;
        public FilterOptions CriterionOptions
        {
            get
            {
                return criterionOptions;
            }
            set
            {
                if (this.criterionOptions != value)
                {
                    this.criterionOptions = value;
                    this.Notify("CriterionOptions");
                }
            }
        }

        private string criteriaName;
        public string CriteriaName
        {
            get
            {
                return criteriaName;
            }
            set
            {
                if (this.criteriaName != value)
                {
                    this.criteriaName = value;
                    this.Notify("CriteriaName");
                }
            }
        }
        private FilterCatType catType;
        public FilterCatType CatType
        {
            get
            {
                return catType;
            }
            set
            {
                if (this.catType != value)
                {
                    this.catType = value;
                    this.Notify("CatType");
                }
            }
        }

        private string criteriaCaption;
        public string CriteriaCaption
        {
            get
            {
                return criteriaCaption;
            }
            set
            {
                if (this.criteriaCaption != value)
                {
                    this.criteriaCaption = value;
                    this.Notify("CriteriaCaption");
                }
            }
        }

        /// <summary>
        /// Written only by the FilterCategory setter; the ToggleState property ignores it and reads
        /// TextWeight instead.
        /// </summary>
        private bool toggleState;
        public bool ToggleState
        {
            get
            {
                // Bold means a strict subset of options is checked, so this category narrows the
                // results.
                return TextWeight == FontWeights.Bold;
            }
        }

        private string toolTip;
        public string ToolTip
        {
            get
            {
                return toolTip;
            }
            set
            {
                if (this.toolTip != value)
                {
                    this.toolTip = value;
                    this.Notify("ToolTip");
                }
            }
        }

        private FontWeight textWeight;
        public FontWeight TextWeight
        {
            get
            {
                return textWeight;
            }
            set
            {
                if (value != textWeight)
                {
                    this.textWeight = value;
                    this.Notify("TextWeight");

                    // Filter's FilterDefined setter ignores the value and only raises a
                    // notification, so this makes bindings recompute across all categories.
                    if (filterControl != null)
                        filterControl.FilterDefined = ToggleState;
                }
            }
        }
        
        public FilterCategory FilterCategory
        {
            get
            {
                List<Criterion> lc = new List<Criterion>();

                // Starts at 1 to leave out the 'All' option at index 0.
                for (int i = 1; i < CriterionOptions.Count; i++)
                {
                    lc.Add(CriterionOptions[i].Criterion);
                }
                // The enabled flag is derived from the current text weight, not from the stored
                // toggleState field.
                return new FilterCategory(ToggleState, lc);
            }
            set
            {
                // Only the field is updated; ToggleState does not read it, so this has no effect
                // on the bold state.
                if (value.toggleState != this.toggleState)
                    this.toggleState = value.toggleState;

                // Criteria are matched by position first, starting after 'All': with options [All,
                // A(id 5), B(id 7)] and criteria [5, 7], criterion 5 goes to index 1 and criterion
                // 7 to index 2.
                int index = 1;
                bool foundMatch;
                int searchIndex;
                foreach (var val in value.criteria)
                {
                    foundMatch = false;

                    // A value list longer than the option list runs past the last index here, so
                    // the count of incoming criteria must not exceed the number of options minus
                    // one.
                    if (CriterionOptions[index].ID == val.criterionID)
                    {
                        // In the OS category, criterion ID 1 is matched by its custom text as well
                        // as its ID, so the value reaches the option with the same display text.
                        if (catType == FilterCatType.OS && val.criterionID == 1)
                        {
                            if (val.customValue == CriterionOptions[index].DisplayText)
                            {
                                CriterionOptions[index].Criterion = val;
                                foundMatch = true;
                            }
                        }
                        else
                        {
                            CriterionOptions[index].Criterion = val;
                            foundMatch = true;
                        }
                    }

                    if (!foundMatch)
                    { 
                        LANDETROLog.LogWarning("Failed to directly match criterion \"{0}\" with the combo item \"{1}\" ({2}) for category \"{3}\". Trying to search for it all criteria...",
                            val.customValue, index, CriterionOptions[index].DisplayText, CriteriaName);

                        // Fallback scan over every option, index 0 included; the first option that
                        // matches receives the value.
                        searchIndex = 0;
                        foreach (var o in CriterionOptions)
                        {
                            if (o.ID == val.criterionID)
                            {
                                if (catType == FilterCatType.OS && val.criterionID == 1)
                                {
                                    if (val.customValue == o.DisplayText)
                                    {
                                        o.Criterion = val;
                                        foundMatch = true;
                                    }
                                }
                                else
                                {
                                    o.Criterion = val;
                                    foundMatch = true;
                                }
                            }

                            if (foundMatch)
                                break;

                            // Counts the options skipped, so after the break it holds the position
                            // of the match that is logged.
                            searchIndex++;
                        }

                        if (!foundMatch)
                            LANDETROLog.LogError("The criterion was not found anywhere.");
                        else
                            LANDETROLog.LogInfo("The criterion was found at the combo item \"{0}\"", searchIndex);
                    }

                    // Advances by one for every incoming criterion, whether or not it matched, so
                    // the positional pairing stays aligned.
                    index++;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Ensures all the options for the filter are not empty
        /// as they may be under certain usage scenarios
        /// </summary>
        public void EnsureNotEmpty()
        {
            // Any checked option, including 'All', counts as not empty.
            bool notEmpty = false;
            
            //Go through all the options and stop at the first one that's checked
            foreach (FilterOption fo in criterionOptions)
            {
                if (fo.IsChecked)
                {
                    notEmpty = true;
                    break;
                }
            }

            if (!notEmpty)
            {
                //Empty criteria will make the rule fail, 
                //thus we need to ensure the UI agrees with the underlying database query
                foreach (FilterOption fo in criterionOptions)
                {
                    // Each assignment goes through the IsChecked setter, which may call
                    // FilterOption_RefreshStates; that method does nothing unless the
                    // user-triggered flag is set.
                    fo.IsChecked = true;
                }

                // Refreshes caption and weight; with everything checked the category becomes
                // normal weight and inactive.
                UpdateProperties();
            }
        }

        /// <summary>
        /// Updates the UI to show values the appropriate values according to the underlying queries
        /// </summary>
        public void UpdateProperties()
        {
            //go through all the options and update the header to show what has been enabled
            string catCaption = criteriaName;

            // The count includes the 'All' option at index 0 when it is checked.
            int nrChecked = 0;
            string lastChecked = "";
            List<string> allChecks = new List<string>();

            foreach (FilterOption fo in criterionOptions)
            {
                if (fo.IsChecked)
                {
                    nrChecked++;
                    lastChecked = fo.DisplayText;
                    allChecks.Add(fo.DisplayText);
                }
            }

            string crCaption = "";

            // Example with options [All, Win, Linux, Mac]: all four checked gives 4 ≥ 4, and none
            // checked gives 0; both read as "All" in normal weight, so the category is inactive.
            if ((nrChecked >= criterionOptions.Count) || (nrChecked == 0))
            {
                catCaption += string.Format(": {0} ", Properties.Resources.Filter_Texts_All);
                TextWeight = FontWeights.Normal;
                crCaption = "Not Filtered";
            }
            else if (nrChecked == 1)
            {
                // Example: only Linux checked gives the caption "name: Linux" and bold weight.
                catCaption += string.Format(": {0}", lastChecked);
                crCaption = lastChecked;
                TextWeight = FontWeights.Bold;
            }
            else
            {
                catCaption += string.Format(": {0} ", Properties.Resources.Filter_Texts_Multiple);

                // Example: Win, Linux and Mac checked yields "Win, Linux and Mac"; the loop adds
                // the middle items and the last one is joined with "and".
                crCaption = allChecks[0];
                for (int atest = 1; atest < allChecks.Count - 1; atest++)
                {
                    crCaption += string.Format(", {0}", allChecks[atest]);
                }
                crCaption += string.Format(" and {0}", allChecks[allChecks.Count - 1]);

                TextWeight = FontWeights.Bold;
            }

            // Assigning the weight before this caption means FilterDefined notifications reach the
            // Filter before the caption changes.
            CriteriaCaption = catCaption;
        }

        /// <summary>
        /// Checking every option resets the category to unfiltered: UpdateProperties then sets
        /// normal weight, making ToggleState false.
        /// </summary>
        public void ClearFilter()
        {
            foreach (FilterOption fo in CriterionOptions)
            {
                fo.IsChecked = true;
            }
            UpdateProperties();
        }

        /// <summary>
        /// Update the state of all fields in the Filter category, based on the sender field change
        /// </summary>
        /// <param name="sender"></param>
        public void FilterOption_RefreshStates(FilterOption sender)
        {
            // Acts only when the shared static flag on Filter says a user click started this
            // change.
            if (Filter.userTriggeredAChecked)
            {
                // The flag is cleared first, so the IsChecked assignments below, which call back
                // into this method, return at once instead of cascading.
                Filter.userTriggeredAChecked = false;

                // The 'All' option is recognised by display text that starts with "(".
                if (sender.DisplayText.StartsWith("("))
                {
                    //The modified element was the 'All' one.
                    //We need to update the state of all other checkboxes based on the state of the 'All' part
                    foreach (FilterOption fo in criterionOptions)
                    {
                        fo.IsChecked = sender.IsChecked;
                    }
                }
                else
                {
                    //We need to update the state of the 'All' field

                    //We need to find out if any criteria in the filter has a negative
                    bool oneLeftNegative = true;
                    // oneLeftNegative stays true only when every option from index 1 onward is
                    // checked.
                    for (int i = 1; i < criterionOptions.Count; i++)
                    {
                        if (!criterionOptions[i].IsChecked)
                        {
                            oneLeftNegative = false;
                            break;
                        }
                    }

                    // 'All' is checked exactly when all the other options are checked.
                    criterionOptions[0].IsChecked = oneLeftNegative;
                }
                UpdateProperties();
            }
        }

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public FilterCriteria()
            : this("", FilterCatType.NA)
        {
        }

        public FilterCriteria(string criteriaName, FilterCatType catType)
        {
            this.criteriaName = criteriaName;
            this.catType = catType;
            // Set through the property so the notification fires; filterControl is still null
            // here, so nothing is passed to a Filter.
            TextWeight = FontWeights.Normal;
        }
    }
}
