/*
 * Holds one computer's scan record: ids, creation and unscanned dates, and vulnerability level.
 */
using System;

namespace NSOSubreports
{
    internal class ComputerScanEntry
    {
        public long ComputerID;
        public long ScanID;
        public DateTime CreatedOn;
        public DateTime UnscannedDate;
        public int VulnerabilityLevel;
    }
}
