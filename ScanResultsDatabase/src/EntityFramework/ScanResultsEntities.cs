/*
 * Exposes the scan-results tables as Entity Framework sets over a plain SqlConnection. A static
 * constructor turns off database initialization before any instance exists. Each instance strips
 * the metadata parts from an entity connection string and opens its own SqlConnection.
 * OnModelCreating runs when the model is first needed and EF caches the result for the context
 * type; it keeps table names singular, declares the keys that convention cannot find and leaves
 * out query-only types.
 */
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Context of the scan-results database: one DbSet per table, each table named as its class.
    /// The database already exists, so nothing is created or migrated; the model is built from the
    /// entity classes, and of the connection string that ScanResultsEntitiesFactory builds only
    /// the SqlClient provider connection string is used.
    /// </summary>
    public class ScanResultsEntities : DbContext
    {
        /// <summary>
        /// A static constructor runs before the first instance is created, so the null initializer
        /// is in place before any context touches the database; otherwise EF's default initializer
        /// would check for the database and try to create it when it is missing.
        /// </summary>
        static ScanResultsEntities()
        {
            Database.SetInitializer<ScanResultsEntities>(null);
        }

        /// <summary>
        /// ProviderConnectionString keeps only the quoted provider part. For example,
        /// metadata=...;provider=System.Data.SqlClient;provider connection string="Data
        /// Source=S;Initial Catalog=D" yields Data Source=S;Initial Catalog=D. Passing true makes
        /// the context own the SqlConnection and dispose it with the context.
        /// </summary>
        public ScanResultsEntities(string entityConnectionString)
            : base(new SqlConnection(new EntityConnectionStringBuilder(entityConnectionString).ProviderConnectionString), true)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would map Computer to a table named Computers, and Scan would
            // pluralize to Scans and collide with the Scans class; with it removed, each table
            // name equals its class name exactly.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Keys not named after their class.
            modelBuilder.Entity<AgentUpdateJobs>().HasKey(row => row.AgentUpdateJobID);
            // Convention finds only a property named ID or class name plus ID;
            // AgentUpdateJobPackages would look for AgentUpdateJobPackagesID, so without HasKey
            // model validation fails with a no-key error.
            modelBuilder.Entity<AgentUpdateJobPackages>().HasKey(row => row.AgentUpdateJobPackageID);
            modelBuilder.Entity<StorageDevices>().HasKey(row => row.StorageDeviceID);
            // USBDevID differs from the class name by more than the plural, so only this mapping
            // tells EF which column identifies a row.
            modelBuilder.Entity<USBDevices>().HasKey(row => row.USBDevID);
            // Query result types that extend an entity with display text; no table of their own.
            modelBuilder.Ignore<AntivirusRecentlyDetectedThreatExtended>();
            modelBuilder.Ignore<DiskEncryptionLocationsExtended>();
            // Ignored types are not part of the model and have no DbSet, but Database.SqlQuery can
            // still fill them, since it maps result columns to properties by name.
            modelBuilder.Ignore<VirtualMachineExtended>();
        }

        /// <summary>
        /// Every set is virtual, so a derived context or a mocking library can replace it; each set
        /// reads the table named exactly as its class.
        /// </summary>
        public virtual DbSet<Account> Account { get; set; }
        public virtual DbSet<Agent> Agent { get; set; }
        public virtual DbSet<AgentUpdateJobPackages> AgentUpdateJobPackages { get; set; }
        public virtual DbSet<AgentUpdateJobs> AgentUpdateJobs { get; set; }
        public virtual DbSet<AntiPhishingSoftware> AntiPhishingSoftware { get; set; }
        public virtual DbSet<AntispywareRecentlyDetectedThreat> AntispywareRecentlyDetectedThreat { get; set; }
        public virtual DbSet<AntispywareSoftware> AntispywareSoftware { get; set; }
        public virtual DbSet<AntivirusRecentlyDetectedThreat> AntivirusRecentlyDetectedThreat { get; set; }
        public virtual DbSet<AntivirusSoftware> AntivirusSoftware { get; set; }
        public virtual DbSet<AppInstalled> AppInstalled { get; set; }
        public virtual DbSet<AppInstalledToScan> AppInstalledToScan { get; set; }
        public virtual DbSet<AppInstalledToScanToCategory> AppInstalledToScanToCategory { get; set; }
        public virtual DbSet<ApplicationUserSession> ApplicationUserSession { get; set; }
        public virtual DbSet<Backdoors> Backdoors { get; set; }
        public virtual DbSet<BackupClientSchedule> BackupClientSchedule { get; set; }
        public virtual DbSet<BackupClientSoftware> BackupClientSoftware { get; set; }
        public virtual DbSet<Cache> Cache { get; set; }
        public virtual DbSet<CategoryOfResults> CategoryOfResults { get; set; }
        public virtual DbSet<CentralManagementAgent> CentralManagementAgent { get; set; }
        public virtual DbSet<CmsNotification> CmsNotification { get; set; }
        public virtual DbSet<CmsNotificationToCmsUser> CmsNotificationToCmsUser { get; set; }
        public virtual DbSet<CmsUser> CmsUser { get; set; }
        public virtual DbSet<CmsUserDomain> CmsUserDomain { get; set; }
        public virtual DbSet<CmsUserGroup> CmsUserGroup { get; set; }
        public virtual DbSet<CmsUserToCmsUserGroup> CmsUserToCmsUserGroup { get; set; }
        public virtual DbSet<Compare> Compare { get; set; }
        /// <summary>
        /// SQL_GetMaxComparesID reads [Compares] by name, so renaming this class would move the EF
        /// mapping to another table name while that SQL text stayed on the old one.
        /// </summary>
        public virtual DbSet<Compares> Compares { get; set; }
        public virtual DbSet<Computer> Computer { get; set; }
        public virtual DbSet<ComputerAgregateData> ComputerAgregateData { get; set; }
        public virtual DbSet<ComputerCentralManagement_Agent> ComputerCentralManagement_Agent { get; set; }
        public virtual DbSet<ComputerCentralManagement_Server> ComputerCentralManagement_Server { get; set; }
        public virtual DbSet<ComputerGroup> ComputerGroup { get; set; }
        public virtual DbSet<ComputerGroupEffectiveMember> ComputerGroupEffectiveMember { get; set; }
        public virtual DbSet<ComputerIndicator> ComputerIndicator { get; set; }
        public virtual DbSet<ComputerLatestData> ComputerLatestData { get; set; }
        public virtual DbSet<ComputerSetting> ComputerSetting { get; set; }
        public virtual DbSet<ComputerSystem> ComputerSystem { get; set; }
        public virtual DbSet<ComputerToCentralManagementAgent> ComputerToCentralManagementAgent { get; set; }
        public virtual DbSet<ComputerToGroup> ComputerToGroup { get; set; }
        /// <summary>
        /// SQL_GetCurrentSelectionIDs queries this table by name outside EF, so its table name and
        /// its ComputerID and IsSelected columns must stay as they are.
        /// </summary>
        public virtual DbSet<CurrentSelection> CurrentSelection { get; set; }
        public virtual DbSet<DataCentralizationSentTable> DataCentralizationSentTable { get; set; }
        public virtual DbSet<DataLossPreventionSoftware> DataLossPreventionSoftware { get; set; }
        public virtual DbSet<Deployment> Deployment { get; set; }
        public virtual DbSet<DeploymentDetail> DeploymentDetail { get; set; }
        public virtual DbSet<DeploymentStatus> DeploymentStatus { get; set; }
        public virtual DbSet<Deployments> Deployments { get; set; }
        public virtual DbSet<DeploymentsOptions> DeploymentsOptions { get; set; }
        public virtual DbSet<DeploymentsStatus> DeploymentsStatus { get; set; }
        public virtual DbSet<DeviceAccessControlSoftware> DeviceAccessControlSoftware { get; set; }
        public virtual DbSet<DiskEncryptionLocations> DiskEncryptionLocations { get; set; }
        public virtual DbSet<DiskEncryptionSoftware> DiskEncryptionSoftware { get; set; }
        public virtual DbSet<FirewallSoftware> FirewallSoftware { get; set; }
        public virtual DbSet<GroupDetail> GroupDetail { get; set; }
        public virtual DbSet<HealthAgentSoftware> HealthAgentSoftware { get; set; }
        public virtual DbSet<InstantMessengerSoftware> InstantMessengerSoftware { get; set; }
        public virtual DbSet<MobileDeviceSource> MobileDeviceSource { get; set; }
        public virtual DbSet<MobileDeviceToAccount> MobileDeviceToAccount { get; set; }
        /// <summary>
        /// SQL_GetScanIDofActualResults reads this table directly with its own column names, so
        /// this class and that SQL text must change together.
        /// </summary>
        public virtual DbSet<OverviewCategory> OverviewCategory { get; set; }
        public virtual DbSet<OverviewComparison> OverviewComparison { get; set; }
        public virtual DbSet<P2pSoftware> P2pSoftware { get; set; }
        public virtual DbSet<PatchManagementSoftware> PatchManagementSoftware { get; set; }
        public virtual DbSet<Port> Port { get; set; }
        public virtual DbSet<Recurrence> Recurrence { get; set; }
        public virtual DbSet<Relay> Relay { get; set; }
        public virtual DbSet<ReportActivity> ReportActivity { get; set; }
        /// <summary>
        /// Scan and Scans are separate tables; they stay distinct only because pluralizing is
        /// removed in OnModelCreating.
        /// </summary>
        public virtual DbSet<Scan> Scan { get; set; }
        public virtual DbSet<ScanProfileOverride> ScanProfileOverride { get; set; }
        public virtual DbSet<Scans> Scans { get; set; }
        /// <summary>
        /// SQL_GetSelectionIDs filters this table by SessionID through string.Format, outside EF.
        /// </summary>
        public virtual DbSet<Selection> Selection { get; set; }
        public virtual DbSet<Service> Service { get; set; }
        public virtual DbSet<Session> Session { get; set; }
        public virtual DbSet<Software> Software { get; set; }
        public virtual DbSet<SoftwareCategory> SoftwareCategory { get; set; }
        public virtual DbSet<SoftwareDetail> SoftwareDetail { get; set; }
        public virtual DbSet<SoftwareUpdate> SoftwareUpdate { get; set; }
        public virtual DbSet<StorageDevices> StorageDevices { get; set; }
        public virtual DbSet<USBDevices> USBDevices { get; set; }
        public virtual DbSet<UrlFilteringSoftware> UrlFilteringSoftware { get; set; }
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<UserToScan> UserToScan { get; set; }
        public virtual DbSet<VirtualMachine> VirtualMachine { get; set; }
        public virtual DbSet<VirtualMachineNic> VirtualMachineNic { get; set; }
        public virtual DbSet<VirtualMachineSoftware> VirtualMachineSoftware { get; set; }
        public virtual DbSet<VpnClientSoftware> VpnClientSoftware { get; set; }
        public virtual DbSet<Vulnerability> Vulnerability { get; set; }
        public virtual DbSet<VulnerabilityDetail> VulnerabilityDetail { get; set; }
        public virtual DbSet<VulnerabilityToScan> VulnerabilityToScan { get; set; }
        public virtual DbSet<WMINet> WMINet { get; set; }
        /// <summary>
        /// With the initializer off, nothing compares classes to the database at startup; a
        /// property with no matching column fails only when a query against that set runs.
        /// </summary>
        public virtual DbSet<WebBrowserSoftware> WebBrowserSoftware { get; set; }
    }
}
