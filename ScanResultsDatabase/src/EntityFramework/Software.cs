/*
 * Software is an Entity Framework entity for one piece of installed software found by a scan. It
 * holds scalar columns and a set of navigation collections. Each collection holds rows of a
 * related entity, such as SoftwareDetail, SoftwareUpdate and UrlFilteringSoftware, whose nullable
 * SoftwareID and Software reference point back to this row. The constructor fills every
 * collection, so a new instance can have children added straight away. Entity Framework loads and
 * saves those collections through the same properties.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public partial class Software
    {
        /// <summary>
        /// Every navigation collection starts as an empty HashSet rather than null, so calls like
        /// Add or foreach work on a freshly built entity. A collection added to the class but not
        /// initialised here would be null until Entity Framework or the caller sets it.
        /// </summary>
        public Software()
        {
            this.AntiPhishingSoftware = new HashSet<AntiPhishingSoftware>();
            this.AntispywareSoftware = new HashSet<AntispywareSoftware>();
            this.AntivirusSoftware = new HashSet<AntivirusSoftware>();
            this.BackupClientSoftware = new HashSet<BackupClientSoftware>();
            this.DataLossPreventionSoftware = new HashSet<DataLossPreventionSoftware>();
            this.DeviceAccessControlSoftware = new HashSet<DeviceAccessControlSoftware>();
            this.DiskEncryptionSoftware = new HashSet<DiskEncryptionSoftware>();
            this.FirewallSoftware = new HashSet<FirewallSoftware>();
            this.HealthAgentSoftware = new HashSet<HealthAgentSoftware>();
            this.InstantMessengerSoftware = new HashSet<InstantMessengerSoftware>();
            this.P2pSoftware = new HashSet<P2pSoftware>();
            this.PatchManagementSoftware = new HashSet<PatchManagementSoftware>();
            this.SoftwareDetail = new HashSet<SoftwareDetail>();
            this.SoftwareUpdate = new HashSet<SoftwareUpdate>();
            this.UrlFilteringSoftware = new HashSet<UrlFilteringSoftware>();
            this.VirtualMachineSoftware = new HashSet<VirtualMachineSoftware>();
            this.VpnClientSoftware = new HashSet<VpnClientSoftware>();
            this.WebBrowserSoftware = new HashSet<WebBrowserSoftware>();
        }
        public string Capabilities { get; set; }
        /// <summary>
        /// ComputerID and ScanID are plain nullable columns with no navigation property in this
        /// class, so rows are matched to a computer or scan by comparing values.
        /// </summary>
        public Nullable<long> ComputerID { get; set; }
        public Nullable<System.DateTime> ExpirationDate { get; set; }
        public Nullable<int> GuiLanguageID { get; set; }
        public string Hash { get; set; }
        public string InstallDir { get; set; }
        /// <summary>
        /// IsAuthentic, IsExpired and LicenseType are nullable ints rather than bools. Readers must
        /// handle null and compare against numeric values.
        /// </summary>
        public Nullable<int> IsAuthentic { get; set; }
        public Nullable<int> IsExpired { get; set; }
        public Nullable<int> LicenseType { get; set; }
        public string Name { get; set; }
        public Nullable<int> ProductID { get; set; }
        public Nullable<long> ScanID { get; set; }
        /// <summary>
        /// SoftwareID is non-nullable, unlike the other numeric columns. The related entities store
        /// it in their own nullable SoftwareID to refer back here.
        /// </summary>
        public int SoftwareID { get; set; }
        /// <summary>
        /// SoftwareUid is a separate, nullable Guid and is not the integer SoftwareID.
        /// </summary>
        public Nullable<System.Guid> SoftwareUid { get; set; }
        public string UpdateUri { get; set; }
        public string VendorName { get; set; }
        public string Version { get; set; }
    
        
        /// <summary>
        /// The collections are virtual so Entity Framework can override them in proxy types for
        /// lazy loading when that is enabled. The setters let it swap in its own collection
        /// instances.
        /// </summary>
        public virtual ICollection<AntiPhishingSoftware> AntiPhishingSoftware { get; set; }
        public virtual ICollection<AntispywareSoftware> AntispywareSoftware { get; set; }
        public virtual ICollection<AntivirusSoftware> AntivirusSoftware { get; set; }
        public virtual ICollection<BackupClientSoftware> BackupClientSoftware { get; set; }
        public virtual ICollection<DataLossPreventionSoftware> DataLossPreventionSoftware { get; set; }
        public virtual ICollection<DeviceAccessControlSoftware> DeviceAccessControlSoftware { get; set; }
        public virtual ICollection<DiskEncryptionSoftware> DiskEncryptionSoftware { get; set; }
        public virtual ICollection<FirewallSoftware> FirewallSoftware { get; set; }
        public virtual ICollection<HealthAgentSoftware> HealthAgentSoftware { get; set; }
        public virtual ICollection<InstantMessengerSoftware> InstantMessengerSoftware { get; set; }
        public virtual ICollection<P2pSoftware> P2pSoftware { get; set; }
        public virtual ICollection<PatchManagementSoftware> PatchManagementSoftware { get; set; }
        public virtual ICollection<SoftwareDetail> SoftwareDetail { get; set; }
        public virtual ICollection<SoftwareUpdate> SoftwareUpdate { get; set; }
        public virtual ICollection<UrlFilteringSoftware> UrlFilteringSoftware { get; set; }
        public virtual ICollection<VirtualMachineSoftware> VirtualMachineSoftware { get; set; }
        public virtual ICollection<VpnClientSoftware> VpnClientSoftware { get; set; }
        public virtual ICollection<WebBrowserSoftware> WebBrowserSoftware { get; set; }
    }
}
