using System;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    /// <summary>
    /// Carries one computer scan row with no validation. CreatedOn and Unscanned are
    /// DateTime.MinValue until set.
    /// </summary>
    public class ComputerScanEntry
    {
        /// <summary>
        /// gets or sets the computer id
        /// </summary>
        public Int64 ComputerID { get; set; }
        /// <summary>
        /// gets or sets the scan id
        /// </summary>
        public Int64 ScanID { get; set; }
        /// <summary>
        /// gets or sets the vulnerability level
        /// </summary>
        public int VulnLevel { get; set; }
        /// <summary>
        /// gets or sets the created on time
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// gets or sets the unscanned date
        /// </summary>
        public DateTime Unscanned { get; set; }
    }
}
