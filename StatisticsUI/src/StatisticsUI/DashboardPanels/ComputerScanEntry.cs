/*
 * Holds one scan record for a computer: computer and scan identifiers, two dates and a
 * vulnerability level.
 */
using System;

namespace StatisticsUI.DashboardPanels
{
    public class ComputerScanEntry
    {
        public long ComputerId { get; set; }

        public long ScanId { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime UnScannedDate { get; set; }

        public int VulnLevel { get; set; }
    }
}
