/*
 * Declares the shared enumerations that other code uses for agent installation states and their
 * filters, comparison sections, result categories, computer and update kinds, database kinds,
 * Win32 window indexes and tree or rule entity kinds, plus one custom HTTP header name. Several
 * enums give one number more than one name, so Enum.ToString or parsing on such a value can yield
 * either alias.
 */
namespace HubBetweenProducts
{
#pragma warning disable 1591 // Missing XML comments

  #region Enums
  public enum AgentStatus
  {
    NotInstalled = 0,
    PendingInstallation = 1,
    PendingRemoval = 2,
    Installed = 3
  }

  /// <summary>
  /// These numbers do not line up with AgentStatus apart from Installed (3): casting
  /// AgentStatus.PendingRemoval (2) to this type gives PendingInstallation, and NotInstalled (0)
  /// gives All.
  /// </summary>
  public enum AgentStatusCriteria
  {
    All = 0,
    NotInstalled = 1,
    PendingInstallation = 2,
    Installed = 3,
    PendingRemoval = 4,
    // The name the web console's computer tree uses.
    AllAgentStatuses = All
  }

  public enum CompareTypes
  {
    CMP00_VulnLevel = 0,
    CMP01_GeneralHostInf = 1,
    CMP02_Users = 2,
    CMP03_Groups = 3,
    CMP04_TCPPorts = 4,
    CMP05_UDPPorts = 5,
    CMP06_Services = 6,
    CMP07_Shares = 7,
    CMP08_NetDevices = 8,
    CMP09_Names = 9,
    CMP10_Registry = 10,
    CMP11_Backdoors = 11,
    /// <summary>
    /// No member has the value 12 or 19, so casting either number gives an unnamed value that will
    /// not match any case here.
    /// </summary>
    CMP13_DNSAlerts = 13,
    CMP14_FTPAlerts = 14,
    CMP15_Hotfixes = 15,
    CMP16_InfoAlerts = 16,
    CMP17_MailAlerts = 17,
    CMP18_MiscAlerts = 18,
    CMP20_RegistryAlerts = 20,
    CMP21_RPCAlerts = 21,
    CMP22_RPCServices = 22,
    CMP23_SecurityAudit = 23,
    CMP24_MissingHotfixes = 24,
    CMP25_ServiceAlerts = 25,
    CMP26_PasswordPolicy = 26,
    CMP27_USBDevices = 27,
    CMP28_Apps = 28,
    CMP29_UnauthAppsAlerts = 29,
    CMP30_SecurityProdAlerts = 30,
    CMP31_SoftwareAlerts = 31,
    CMP32_WebAlerts = 32,
    CMP33_RootkitAlerts = 33,
    CMP34_Drives = 34,
    CMP35_Processors = 35,
    CMP36_Motherboards = 36,
    CMP37_StorageDevices = 37,
    CMP38_DisplayAdapters = 38,
    CMP39_MemoryDetails = 39,
    CMP40_OtherDevices = 40,
    CMP41_BlackUSBDevices = 41,
    CMP42_BlackNetDevices = 42,
    CMP43_MalwareProtectionAlerts = 43,
    CMP44_FirewallAlerts = 44,
    CMP45_MalwareProtectionSoftware = 45,
    CMP46_HardwareAlerts = 46,
    /// <summary>
    /// Negative values stand for categories with no numbered comparison section.
    /// </summary>
    CMP_1_AutoRemedDetails = -1,
    /// <summary>
    /// The negative values sit apart from the numbered sections, so code that treats a value of 0
    /// or more as a section number leaves these three out.
    /// </summary>
    CMP_2_NewComputers = -2,
    CMP_10_Errors = -10
  }

  public enum ComputerResultsCategories
  {
    MISSING_SEC_UPDATES = 0,
    MISSING_NONSEC_UPDATES = 1,
    MISSING_SERVICE_PACKS = 2,
    MAJOR_VERSION_UPGRADES = 3,
    OTHER_VULNERABILITIES = 4,
    POTENTIAL_VULNERABILITIES = 5,
    INSTALLED_APPLICATIONS = 6,
    OPEN_PORTS = 7,
    SHARES = 8,
    USB_DEVICES = 9,
    NETWORK_DEVICES = 10,
    SERVICES = 11,
    PROCESSES = 12,
    LOGGED_ON_USERS = 13,
    INSTALLED_SERVICE_PACKS = 14,
    INSTALLED_SEC_UPDATES = 15,
    INSTALLED_NONSEC_UPDATES = 16
  }

  public enum ComputerType
  {
    Workstation = 0,
    Server = 1,
    MobileDevice = 2
  }

  /// <summary>
  /// No values are given, so members take 0 to 5 in declaration order, and reordering them changes
  /// every stored or cast number.
  /// </summary>
  public enum CustomUpdateType
  {
    SecurityUpdate,
    CriticalUpdate,
    Update,
    UpdateRollup,
    ServicePack,
    FeaturePack
  }

  public enum DBType
  {
    Access = 0,
    SQL = 1
  }

  /// <summary>
  /// Index values for the Win32 GetWindowLong call.
  /// </summary>
  public enum GWLParameter
  {
    /// <summary>
    /// These negative indexes are the ones GetWindowLong expects, so they must keep their exact
    /// values.
    /// </summary>
    GWL_EXSTYLE = -20,
    GWL_HINSTANCE = -6,
    GWL_HWNDPARENT = -8,
    GWL_ID = -12,
    GWL_STYLE = -16,
    GWL_USERDATA = -21,
    GWL_WNDPROC = -4
  }

  public enum EntityType
  {
    EntireNetwork = 0,
    Group = 1,
    Computer = 2,
    LocalDomain = 3,
    OtherComputersGroup = 4,
    MobileDevices = 5,
    MobileDevice = 6,
    MobileDeviceGroup = 7,
    OtherMobileDevicesGroup = 8,
    UnmanagedMobileDevices = 9,
    Site = 10,
    WanAgentGroup = 11,
    WanAgent = 12,

    // The kinds under the names 079's override-rule dialogs use: the tree's device, group,
    // entire network and domain, plus kinds the tree does not make.
    VistaQueryType_Device = Computer,
    VistaQueryType_Group = Group,
    Groups = Group,
    Root_Entire_Network = EntireNetwork,
    VistaQueryType_Domain = LocalDomain,
    /// <summary>
    /// The numbers carry on past WanAgent (12). The aliases above reuse tree kinds, so
    /// VistaQueryType_Device equals Computer (2) and Root_Entire_Network equals EntireNetwork (0).
    /// </summary>
    VistaQueryType_Filter = 13,
    VistaQueryType_InventoryDevice = 14,
    VistaQueryType_InventoryGroup = 15,
    Dynamic = 16,
    Custom = 17
  }
  #endregion

  #region Custom HTTP header definitions
  /// <summary>
  /// Some custom HTTP headers to be used to provide some additional, useful info during agent installation.
  /// </summary>
  public static class CustomHttpHeader
  {
    public const string InstallLanguageID = "Install-Language-ID";
  }
  #endregion

#pragma warning restore 1591 // Missing XML comments
}
