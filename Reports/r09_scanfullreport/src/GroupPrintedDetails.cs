/*
 * Plain mutable record of one group's print state: name, index, database ID, page position and
 * count, a subreport, and a creation flag.
 */
using System;

namespace Reports
{
    internal class GroupPrintedDetails
    {
        /// <summary>
        /// No initializer, so this stays null until assigned, while the numeric properties default
        /// to zero.
        /// </summary>
        public string GroupName { get; set; }
        public int GroupIndex { get; set; } = 0;
        public Int64 DatabaseID { get; set; } = 0;       
        public int PageNo { get; set; } = 0;
        public int PageCount { get; set; } = 0;

        public SFRSubreports.SR_LandscapeSubreports subReports { get; set; } = null; // keep one subreport
        public bool ReportIsCreated { get; set; } = false;
    }
}
