using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Logging;
using SearchFilterGroupOP.Properties;

namespace SearchFilterGroupOP.Filters
{
    /// <summary>
    /// One report filter category and its checkbox options. Index 0 of CriterionOptions is the
    /// "all" entry: its display text starts with "(", and its checked state follows whether every
    /// other option is checked.
    /// </summary>
    public class FilterCriteria : INotifyPropertyChanged, IEquatable<FilterCriteria>, ICloneable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FilterUI filterControl;

        // Backing fields.
        private FilterOptions criterionOptions;
        private string criteriaName;
        private FilterCatType catType;
        private string criteriaCaption;
        /// <summary>
        /// Written only by the FilterCategory setter and read only by Equals. ToggleState does not
        /// use it.
        /// </summary>
        private bool toggleState;
        private string toolTip;
        private FontWeight textWeight;

        public FilterCriteria()
            : this(string.Empty, FilterCatType.NA)
        {
        }

        public FilterCriteria(string criteriaName, FilterCatType catType)
        {
            this.criteriaName = criteriaName;
            this.catType = catType;
            TextWeight = FontWeights.Normal;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public FilterOptions CriterionOptions
        {
            get { return criterionOptions; }
            set
            {
                if (criterionOptions == value)
                {
                    return;
                }
                criterionOptions = value;
                Notify("CriterionOptions");
            }
        }

        /// <summary>
        /// For display in the UI
        /// </summary>
        public string CriteriaName
        {
            get { return criteriaName; }
            set
            {
                if (criteriaName == value)
                {
                    return;
                }
                criteriaName = value;
                Notify("CriteriaName");
            }
        }

        public FilterCatType CatType
        {
            get { return catType; }
            set
            {
                if (catType == value)
                {
                    return;
                }
                catType = value;
                Notify("CatType");
            }
        }

        public string CriteriaCaption
        {
            get { return criteriaCaption; }
            set
            {
                if (criteriaCaption == value)
                {
                    return;
                }
                criteriaCaption = value;
                Notify("CriteriaCaption");
            }
        }

        /// <summary>
        /// Bold text marks a filter that narrows the report, so the toggle is true exactly when
        /// TextWeight is Bold.
        /// </summary>
        public bool ToggleState
        {
            get { return TextWeight == FontWeights.Bold; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                if (toolTip == value)
                {
                    return;
                }
                toolTip = value;
                Notify("ToolTip");
            }
        }

        public FontWeight TextWeight
        {
            get { return textWeight; }
            set
            {
                if (value == textWeight)
                {
                    return;
                }
                textWeight = value;
                Notify("TextWeight");
                // Keeps the owning control's defined flag in step with the weight. It is only
                // pushed when the weight actually changes.
                if (filterControl != null)
                {
                    filterControl.FilterDefined = ToggleState;
                }
            }
        }

        /// <summary>
        /// Get the corresponding filter for this category.
        /// </summary>
        public FilterCategory FilterCategory
        {
            get
            {
                // Starts at 1 to skip the "all" entry, so only real options become criteria.
                List<Criterion> categoryCriteria = new List<Criterion>();
                if (criterionOptions != null)
                {
                    for (int i = 1; i < CriterionOptions.Count; i++)
                    {
                        categoryCriteria.Add(CriterionOptions[i].Criterion);
                    }
                }
                // A new object is built on every read, so separate reads never share state.
                return new FilterCategory(ToggleState, categoryCriteria);
            }
            set
            {
                // CriterionOptions must already be filled, because the loop below indexes it
                // directly.
                toggleState = value.toggleState;
                // Criteria are expected in option order after the "all" entry, so criterion k is
                // first tried against option k+1.
                int combo_index = 1;
                foreach (Criterion getCriterion in value.criteria)
                {
                    bool match_found = false;
                    string option_name = "[Inexistent]";
                    if (combo_index < criterionOptions.Count)
                    {
                        option_name = criterionOptions[combo_index].DisplayText;
                        if (criterionOptions[combo_index].ID == getCriterion.criterionID)
                        {
                            // For OS and Site, FilterOption.Criterion stores the display text as
                            // customValue. Criterion ID 1 must therefore also match the option's
                            // text.
                            if (catType == FilterCatType.OS && getCriterion.criterionID == 1)
                            {
                                if (getCriterion.customValue == option_name)
                                {
                                    criterionOptions[combo_index].Criterion = getCriterion;
                                    match_found = true;
                                }
                            }
                            else if (catType == FilterCatType.Site && getCriterion.criterionID == 1)
                            {
                                if (getCriterion.customValue == option_name)
                                {
                                    criterionOptions[combo_index].Criterion = getCriterion;
                                    match_found = true;
                                }
                            }
                            else
                            {
                                // Assigning Criterion only copies its enabled flag into IsChecked.
                                criterionOptions[combo_index].Criterion = getCriterion;
                                match_found = true;
                            }
                        }
                    }
                    if (!match_found)
                    {
                        Log.InfoFormat("Failed to directly match criterion \"{0}\" with the combo item \"{1}\" ({2}) for category \"{3}\". Trying to search for it in all criteria...", getCriterion.customValue, combo_index,
                            option_name, CriteriaName);

                        // Fallback when the order differs. It scans every option, including the
                        // "all" entry at index 0, and takes the first match.
                        int index_of_combo_item = 0;
                        foreach (FilterOption option in CriterionOptions)
                        {
                            if (option.ID == getCriterion.criterionID)
                            {
                                if (catType == FilterCatType.OS && getCriterion.criterionID == 1)
                                {
                                    if (getCriterion.customValue == option.DisplayText)
                                    {
                                        option.Criterion = getCriterion;
                                        match_found = true;
                                    }
                                }
                                else if (catType == FilterCatType.Site && getCriterion.criterionID == 1)
                                {
                                    if (getCriterion.customValue == option.DisplayText)
                                    {
                                        option.Criterion = getCriterion;
                                        match_found = true;
                                    }
                                }
                                else
                                {
                                    option.Criterion = getCriterion;
                                    match_found = true;
                                }
                            }
                            if (match_found)
                                break;
                            // Used only for the log line below.
                            index_of_combo_item++;
                        }
                        if (!match_found)
                        {
                            Log.Error("The criterion was not found anywhere.");
                        }
                        else
                        {
                            Log.InfoFormat("The criterion was found at the combo item \"{0}\"", index_of_combo_item);
                        }
                    }
                    // Advances even when the fallback matched elsewhere, so positional matching
                    // follows the input order.
                    combo_index++;
                }
            }
        }

        #region IEquatable<FilterCriteria> Members

        public bool Equals(FilterCriteria other)
        {
            if (other == null)
            {
                return false;
            }

            if (criteriaName != other.criteriaName)
            {
                return false;
            }

            if (criteriaCaption != other.criteriaCaption)
            {
                return false;
            }

            if (toggleState != other.toggleState)
            {
                return false;
            }

            if (toolTip != other.toolTip)
            {
                return false;
            }

            if (textWeight != other.textWeight)
            {
                return false;
            }

            if (textWeight != other.textWeight)
            {
                return false;
            }

            if (criterionOptions == null && other.criterionOptions != null)
            {
                return false;
            }
            if (criterionOptions != null && other.criterionOptions == null)
            {
                return false;
            }
            if (criterionOptions != null && other.criterionOptions != null && !criterionOptions.Equals(other.criterionOptions))
            {
                return false;
            }

            if (catType != other.catType)
            {
                return false;
            }

            // FilterCategory is rebuilt on each access, so this compares objects built fresh from
            // the current options.
            if (FilterCategory == null && other.FilterCategory != null)
            {
                return false;
            }
            if (FilterCategory != null && other.FilterCategory == null)
            {
                return false;
            }
            if (FilterCategory != null && other.FilterCategory != null && !FilterCategory.Equals(other.FilterCategory))
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Returns the display texts of checked options in list order, including the "all" entry
        /// when it is checked. Returns an empty list for null.
        /// </summary>
        public List<string> GetCheckedOptions(FilterOptions options)
        {
            List<string> getCheckedOptions = new List<string>();
            if (options != null)
            {
                foreach (FilterOption option in options)
                {
                    if (option.IsChecked)
                    {
                        getCheckedOptions.Add(option.DisplayText);
                    }
                }
            }
            return getCheckedOptions;
        }

        /// <summary>
        /// Update title texts and toggle weight based on the combo's selected items
        /// </summary>
        public void UpdateProperties()
        {
            string title = criteriaName;

            List<string> selectedItems = GetCheckedOptions(criterionOptions);
            // The last checked item. It is only used when exactly one item is checked.
            string singleDescription = selectedItems.Count > 0 ? selectedItems[selectedItems.Count - 1] : "";
            int numItemsSelected = selectedItems.Count;
            // All are selected
            if (HasCriterionOptions() && numItemsSelected >= criterionOptions.Count)
            {
                title += string.Format(": {0} ", Resources.Filter_Texts_All);
                // The weight is set before the caption, so the control's defined flag changes
                // before listeners see the new caption.
                TextWeight = FontWeights.Normal;
            }
            else if (numItemsSelected == 1)
            {
                // Example: only "Server" checked gives "Role: Server" in bold, with no trailing
                // space.
                title += string.Format(": {0}", singleDescription);
                TextWeight = FontWeights.Bold;
            }
            else
            {
                title += string.Format(": {0} ", Resources.Filter_Texts_Multiple);
                TextWeight = FontWeights.Bold;
            }
            CriteriaCaption = title;
        }

        public void ClearFilter()
        {
            // These changes only cascade through FilterOption_RefreshStates while the user flag is
            // set, so the caption is refreshed explicitly afterwards.
            foreach (FilterOption option in CriterionOptions)
            {
                option.IsChecked = true;
            }
            UpdateProperties();
        }

        /// <summary>
        /// Called from FilterOption.IsChecked after each change. It acts only on a change the UI
        /// flagged as user-triggered.
        /// </summary>
        public void FilterOption_RefreshStates(FilterOption sender)
        {
            if (FilterUI.userTriggeredAChecked)
            {
                // Cleared first, so the IsChecked changes made below call back here and do
                // nothing, which avoids recursion.
                FilterUI.userTriggeredAChecked = false;
                // The "all" entry changed: its state is copied to every option.
                if (sender.DisplayText.StartsWith("("))
                {
                    // Marks all checked or unchecked.
                    // This sets all options (including this one) into the same state as "sender"
                    foreach (FilterOption option in criterionOptions)
                    {
                        option.IsChecked = sender.IsChecked;
                    }
                }
                else
                {
                    // A regular option changed: the "all" entry becomes checked only if all the
                    // others are.
                    ComputeFirstCriterionOptionCheckState();
                }
                UpdateProperties();
            }
        }

        public void UpdateAllCheckedStates()
        {
            ComputeFirstCriterionOptionCheckState();
            UpdateProperties();
        }

        private void Notify(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        #region ICloneable Members

        public object Clone()
        {
            // Shallow copy: filterControl and the PropertyChanged subscribers are shared with the
            // original.
            FilterCriteria clone = (FilterCriteria)MemberwiseClone();
            if (criterionOptions != null)
            {
                clone.criterionOptions = new FilterOptions();
                foreach (FilterOption option in criterionOptions)
                {
                    // The cloned options keep their filterCat reference, so they still point at
                    // this instance, not at the clone.
                    clone.criterionOptions.Add((FilterOption)option.Clone());
                }
            }
            return clone;
        }
        
        #endregion

        /// <summary>
        /// options must not be null. Returns true if any option, the "all" entry included, is
        /// checked.
        /// </summary>
        public bool IsNotEmpty(FilterOptions options)
        {
            bool nonEmpty = false;
            foreach (FilterOption option in options)
            {
                if (option.IsChecked)
                {
                    nonEmpty = true;
                    break;
                }
            }
            return nonEmpty;
        }

        public void EnsureNotEmpty()
        {
            // An empty selection is reset to everything checked, which shows as "All" in normal
            // weight.
            if (!IsNotEmpty(criterionOptions))
            {
                foreach (FilterOption option in criterionOptions)
                {
                    option.IsChecked = true;
                }
                UpdateProperties();
            }
        }

        private void ComputeFirstCriterionOptionCheckState()
        {
            if (HasCriterionOptions())
            {
                // Option 0 is the "all" entry.
                criterionOptions[0].IsChecked = AreAllCriterionOptionsChecked();
            }
        }

        private bool AreAllCriterionOptionsChecked()
        {
            // Skip(1) leaves out the "all" entry. With no other options this returns true.
            return criterionOptions.Skip(1).FirstOrDefault(o => !o.IsChecked) == null;
        }

        private bool HasCriterionOptions()
        {
            return criterionOptions != null && criterionOptions.Count > 0;
        }
    }
}
