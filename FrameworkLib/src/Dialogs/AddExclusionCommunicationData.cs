/*
 * Holds the add-exclusion dialog's choices as one value: an operation category, network-scope and
 * override flags, an optional end date and a vulnerability level. Because it is a struct, each
 * assignment copies it.
 */
namespace FrameworkLib.Dialogs
{
    using ScanResultsDatabase;
    using SearchFilterGroupOP;
    using System;

    public struct AddExclusionCommunicationData
    {
        public ScanProfileOverrideComputerSetting_CategoryName Operation { get; set; }
        public bool IsEntireNetworkScopeSelected { get; set; }
        public bool IsOverrideOptionEnabled { get; set; }
        public bool IsOverrideOptionSelected { get; set; }
        public bool IsTimeUntilOptionSelected { get; set; }
        public DateTime TimeUntilEndDate { get; set; }
        public VulnLevel SelectedVulnLevel { get; set; }
    }
}
