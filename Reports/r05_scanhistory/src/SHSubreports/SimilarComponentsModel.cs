/*
 * Two plain property bags without logic: one pairs a Name with a Count, the other a ScanDate with
 * a CompsCount.
 */
using DevExpress.XtraReports.UI;
using Logging;

using System;
using System.Data.SqlClient;

namespace SHSubreports
{
    public class ScanProfileEntry
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }
    public class ScanEntry
    {
        public DateTime ScanDate { get; set; }
        public int CompsCount { get; set; }
    }
}
