using System.Web;

namespace WebApp.Areas.Dashboard.Models
{
    /// <summary>
    /// Model for dashboard items
    /// </summary>
    public class DashboardDetailItemField
    {
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <param name="caption">caption</param>
        /// <param name="value">value</param>
        public DashboardDetailItemField(string caption, string value)
        {
            // Both values are stored as given, and the count arrives already formatted as a
            // string.
            Caption = caption;
            Value = value;
        }
 
        /// <summary>
        /// Caption to show in tooltip
        /// </summary>
        public string Caption {get; set;}

        /// <summary>
        /// Value to show in tooltip (a count)
        /// </summary>
        public string Value { get; set; }
        


    }
}
