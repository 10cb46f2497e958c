using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Override of a scan profile for a computer setting.
    /// </summary>
    public class ScanProfileOverride
    {
        public int ScanProfileOverrideID { get; set; }
        public Nullable<int> ComputerSettingID { get; set; }
    }
}
