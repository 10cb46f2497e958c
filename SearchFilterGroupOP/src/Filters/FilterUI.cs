namespace SearchFilterGroupOP.Filters
{
    /// <summary>
    /// The filter bar that owns a set of FilterCriteria: each criteria tells it whether it still
    /// narrows the view. The console's WPF bar (FrameworkLib.Filters.Filter) is one.
    /// </summary>
    public class FilterUI
    {
        /// <summary>
        /// Set by the bar just before the user ticks a checkbox; FilterCriteria acts on that one
        /// change only and clears it.
        /// </summary>
        public static bool userTriggeredAChecked;

        public virtual bool FilterDefined { get; set; }
    }
}
