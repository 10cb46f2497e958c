/*
 * Extends a Software row with antivirus details: engine and definition versions, definition file
 * data, a real-time protection flag and the last full scan time, plus the threats it recently
 * detected.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class AntivirusSoftware
    {
        public AntivirusSoftware()
        {
            // Starts empty so detected threats can be added to a new instance without a null
            // check.
            this.AntivirusRecentlyDetectedThreat = new HashSet<AntivirusRecentlyDetectedThreat>();
        }
    
        public int AntivirusSoftwareID { get; set; }
        public string DefinitionFilesDirectories { get; set; }
        public Nullable<System.DateTime> DefinitionFilesFileTimestamp { get; set; }
        public string DefinitionFilesSignatures { get; set; }
        public string DefinitionFilesVersion { get; set; }
        public string EngineVersion { get; set; }
        /// <summary>
        /// An int? rather than a bool, so it can be null and is not limited to two values.
        /// </summary>
        public Nullable<int> IsRealTimeProtectionEnabled { get; set; }
        public Nullable<System.DateTime> LastFullSystemScanTime { get; set; }
        public Nullable<int> SoftwareID { get; set; }
    
        public virtual ICollection<AntivirusRecentlyDetectedThreat> AntivirusRecentlyDetectedThreat { get; set; }
        public virtual Software Software { get; set; }
    }
}
