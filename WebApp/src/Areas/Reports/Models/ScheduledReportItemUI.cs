/*
 * Holds display strings for one scheduled report row. Every text property starts as an empty
 * string rather than null, and IsRecurrenceEnabled starts as false.
 */
using System;
using System.Web;

namespace WebApp.Areas.Reports.Models
{
    public class ScheduledReportItemUI
    {
        public ScheduledReportItemUI()
        {
            ReportID = String.Empty;
            ImageUrl = String.Empty;
            ScheduleName = String.Empty;
            ReportName = String.Empty;
            TargetComputers = String.Empty;
            LastGeneration = String.Empty;
            NextGeneration = String.Empty;
            Description = String.Empty;
        }

        public String ReportID { get; set; }
        public String ImageUrl { get; set; }
        public String ScheduleName { get; set; }
        public String ReportName { get; set; }
        public String TargetComputers { get; set; }
        public String LastGeneration { get; set; }
        public String NextGeneration { get; set; }
        public String Description { get; set; }
        public Boolean IsRecurrenceEnabled { get; set; }
    }
}
