/*
 * Adds anti-phishing details to a Software row: the applications the product supports, is
 * installed for and is enabled for, each kept as a single string.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class AntiPhishingSoftware
    {
        public int AntiPhishingSoftwareID { get; set; }
        public string EnabledForApplications { get; set; }
        public string InstalledForApplications { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public string SupportedApplications { get; set; }
    
        public virtual Software Software { get; set; }
    }
}
