/*
 * Extends a Software row with antispyware details: engine and definition versions, definition file
 * data, a real-time protection flag and the last full scan time, plus the threats it recently
 * detected.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class AntispywareSoftware
    {
        public AntispywareSoftware()
        {
            // Starts empty so detected threats can be added to a new instance without a null
            // check.
            this.AntispywareRecentlyDetectedThreat = new HashSet<AntispywareRecentlyDetectedThreat>();
        }
    
        public int AntispywareSoftwareID { get; set; }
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
    
        public virtual ICollection<AntispywareRecentlyDetectedThreat> AntispywareRecentlyDetectedThreat { get; set; }
        public virtual Software Software { get; set; }
    }
}
