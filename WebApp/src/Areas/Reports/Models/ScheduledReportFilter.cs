using System;

namespace WebApp.Areas.Reports.Models
{
    /// <summary>
    ///     Represents the scheduled report filter model
    /// </summary>
    [Serializable]
    public class ScheduledReportFilter
    {
        /// <summary>
        /// Selected holds the lowercase text "true" or "false", not a bool.
        /// </summary>
        public ScheduledReportFilter(string name, bool selected)
        {
            Name = name;
            Selected = selected ? "true" : "false";
        }

        /// <summary>
        ///     Gets or sets the name of the filter
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the filter selection
        /// </summary>
        public string Selected { get; set; }
    }
}
