/*
 * Entity row for a patch management product, linked to a software row by the nullable SoftwareID;
 * its status fields are nullable ints and LastScanTime is a nullable DateTime column.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Patch management product found on a computer.
    /// </summary>
    public class PatchManagementSoftware
    {
        public int PatchManagementSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> AgentIsEnabled { get; set; }
        public Nullable<int> AutomaticUpdatesStatus { get; set; }
        public Nullable<int> UpdateServerType { get; set; }
        public string UpdateServerPath { get; set; }
        public Nullable<System.DateTime> LastScanTime { get; set; }
    }
}
