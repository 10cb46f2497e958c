using System;

namespace SchedScanOperations
{
    /// <summary>
    /// The kinds of scan the page lists, stored OR-ed as the integer "TypesOfScanToMonitor".
    /// Manual is the interactive kind under the name the page's filters use.
    /// </summary>
    [Flags]
    public enum ScanTypes
    {
        None = 0,
        Interactive = 1,
        Manual = Interactive,
        Scheduled = 2,
        Agent = 4
    }
}
