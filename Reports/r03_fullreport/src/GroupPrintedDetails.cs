using Reports.FRSubreports;

namespace Reports
{
    /// <summary>
    /// Holds paging details for one printed group, so a group's page number and page count can be
    /// looked up by computer or group.
    /// </summary>
    public class GroupPrintedDetails
    {
        public string GroupName { get; set; }
        public int GroupIndex { get; set; }
        public long ComputerID { get; set; }
        public int PageNo { get; set; }
        public int PageCount { get; set; }

        public SR_LandscapeSubreports subReports { get; set; }

        public bool ReportIsCreated { get; set; }
    }
}
