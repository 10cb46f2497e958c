/*
 * Describes one installed application by name, publisher, version, dates, keys, uninstall command
 * and int status fields. Each appearance in a scan is kept as an AppInstalledToScan row.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class AppInstalled
    {
        public AppInstalled()
        {
            // Starts empty so scan links can be added to a new record without a null check.
            this.AppInstalledToScan = new HashSet<AppInstalledToScan>();
        }
    
        /// <summary>
        /// A long key. AppInstalledToScan.AppInstalledID is a long? to match it.
        /// </summary>
        public long AppInstalledID { get; set; }
        public string AppName { get; set; }
        public string AppPublisher { get; set; }
        /// <summary>
        /// Like the other flags here, this is an int? rather than a bool, so it may be null.
        /// </summary>
        public Nullable<int> ApprovedForSilentUninstal { get; set; }
        public string AppVersion { get; set; }
        public string Group { get; set; }
        public Nullable<System.DateTime> InstallDate { get; set; }
        public Nullable<int> IsRealtime { get; set; }
        public Nullable<int> IsUpToDate { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
        public string ProductKey { get; set; }
        public Nullable<int> SecurityAppType { get; set; }
        public string SerialNumber { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> Unauthorized { get; set; }
        public string UninstallString { get; set; }
        public string UserName { get; set; }
    
        public virtual ICollection<AppInstalledToScan> AppInstalledToScan { get; set; }
    }
}
