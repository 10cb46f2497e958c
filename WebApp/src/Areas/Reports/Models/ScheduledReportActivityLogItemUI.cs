namespace WebApp.Areas.Reports.Models
{
    /// <summary>
    ///     Represents the scheduled reports activity logo user interface interacts
    /// </summary>
    public class ScheduledReportActivityLogItemUI
    {
        /// <summary>
        /// Text fields start empty so views never render null; CssClass stays null and the numeric
        /// fields start at zero.
        /// </summary>
        public ScheduledReportActivityLogItemUI()
        {
            ReportID = string.Empty;
            ImageUrl = string.Empty;
            Date = string.Empty;
            TypeString = string.Empty;
            ReportName = string.Empty;
            Description = string.Empty;
        }

        /// <summary>
        ///     Gets or sets the report identifier
        /// </summary>
        public string ReportID { get; set; }

        /// <summary>
        ///     Gets or sets the image URL
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        ///     Gets or sets the CSS class
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        ///     Gets or sets the date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        ///     Gets or sets the type string
        /// </summary>
        public string TypeString { get; set; }

        /// <summary>
        ///     Gets or sets the type
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        ///     Gets or sets the name of the report
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        ///     Gets or sets the description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     Gets or sets the report activity identifier
        /// </summary>
        public int ReportActivityID { get; set; }
    }
}
