/*
 * Entity classes that hold per-scan inventory and findings: user accounts, virtual machines and
 * their network adapters, VPN and browser software details, vulnerabilities with per-scan result
 * lines, WMI network adapters and mobile devices. Most classes pair a scalar foreign-key property
 * with a virtual navigation property, which Entity Framework can override for lazy loading.
 * UserToScan and VulnerabilityToScan join a catalog row (User, Vulnerability) to a scan and
 * computer through ScanID and ComputerID. Classes on the one side of a relation create their
 * collection as an empty HashSet in the constructor. MobileDevicesData and VMData have no
 * navigation properties at all.
 */
#pragma warning disable 1591 // Ignore "Missing XML Comment" warning

using System;
using System.Collections.Generic;

namespace ScanResultsDatabase.EntityFramework {
  // Users

  public class User
  {
      /// <summary>
      /// The collection starts empty rather than null, so callers can Add links to a new user
      /// without a null check. UserToScan doesn't override Equals or GetHashCode, so the HashSet
      /// only drops an item when the same instance is added twice.
      /// </summary>
      public User()
      {
          this.UserToScan = new HashSet<UserToScan>();
      }
  
      /// <summary>
      /// Counts and flags are nullable ints, so a scan that didn't report a value leaves null
      /// rather than zero.
      /// </summary>
      public int? BadPasswordCount { get; set; }
      public string Comment { get; set; }
      public int? Enabled { get; set; }
      public string Flags { get; set; }
      public string FullName { get; set; }
      public string Homedir { get; set; }
      public string LastLogon { get; set; }
      public string LoginShell { get; set; }
      public string Name { get; set; }
      public int? NoLogons { get; set; }
      public Nullable<System.DateTime> PasswordChangedTimestamp { get; set; }
      public string Privilege { get; set; }
      public string ScriptPath { get; set; }
      public string UserComment { get; set; }
      /// <summary>
      /// The key is a non-nullable long, but UserToScan.UserID is long?, so a link row can exist
      /// without pointing at any user.
      /// </summary>
      public long UserID { get; set; }
      public string Workstations { get; set; }
  
      public virtual ICollection<UserToScan> UserToScan { get; set; }
  }
  
  /// <summary>
  /// One row per user seen on a computer in a scan. ComputerID has no navigation property here, so
  /// only the raw id is kept.
  /// </summary>
  public class UserToScan
  {
      public long? ComputerID { get; set; }
      public string Hash { get; set; }
      public long? ScanID { get; set; }
      public long? UserID { get; set; }
      public int UserToScanID { get; set; }
      /// <summary>
      /// A nullable Guid kept alongside the int key UserToScanID. Nothing in this class keeps the
      /// two in step.
      /// </summary>
      public Nullable<System.Guid> UserToScanUid { get; set; }
  
      public virtual Scan Scan { get; set; }
      public virtual User User { get; set; }
  }

  // Virtual

  public class VirtualMachine
  {
      /// <summary>
      /// Starts empty so NICs can be attached to a new machine before it is saved.
      /// </summary>
      public VirtualMachine()
      {
          this.VirtualMachineNic = new HashSet<VirtualMachineNic>();
      }
  
      /// <summary>
      /// CurrentState and OSType are plain int? rather than the VirtualMachineCurrentState and
      /// VirtualMachineOSType enums (range -1 to 3). Nothing here rejects null or out-of-range
      /// numbers.
      /// </summary>
      public int? CurrentState { get; set; }
      public string Name { get; set; }
      public string OSDistribution { get; set; }
      public int? OSType { get; set; }
      public string OSVersion { get; set; }
      public string UserFriendlyName { get; set; }
      public int VirtualMachineID { get; set; }
      /// <summary>
      /// Nullable foreign key to the hypervisor product row, so a machine can be stored with no
      /// known hypervisor.
      /// </summary>
      public int? VirtualMachineSoftwareID { get; set; }
  
      public virtual VirtualMachineSoftware VirtualMachineSoftware { get; set; }
      public virtual ICollection<VirtualMachineNic> VirtualMachineNic { get; set; }
  }
  
  /// <summary>
  /// Each NIC belongs to at most one machine through the nullable VirtualMachineID.
  /// </summary>
  public class VirtualMachineNic
  {
      public int? IsConnected { get; set; }
      public string Name { get; set; }
      public int? Type { get; set; }
      public int? VirtualMachineID { get; set; }
      public int VirtualMachineNicID { get; set; }
  
      public virtual VirtualMachine VirtualMachine { get; set; }
  }
  
  /// <summary>
  /// Links one Software row, through SoftwareID, to the many virtual machines it hosts, one-to-many
  /// via VirtualMachine.VirtualMachineSoftwareID.
  /// </summary>
  public class VirtualMachineSoftware
  {
      public VirtualMachineSoftware()
      {
          this.VirtualMachine = new HashSet<VirtualMachine>();
      }
  
      public int? HypervisorType { get; set; }
      public int? SoftwareID { get; set; }
      public int VirtualMachineSoftwareID { get; set; }

      public virtual Software Software { get; set; }
      public virtual ICollection<VirtualMachine> VirtualMachine { get; set; }
  }

  /// <summary>
  /// ActiveConnections and Profiles are single strings, so several connections or profiles share
  /// one text value.
  /// </summary>
  public class VpnClientSoftware
  {
      public string ActiveConnections { get; set; }
      public string Profiles { get; set; }
      public int? SoftwareID { get; set; }
      public int VpnClientSoftwareID { get; set; }
      public int? VpnType { get; set; }

      public virtual Software Software { get; set; }
  }

    // Vulns

  public class Vulnerability
  {
      /// <summary>
      /// Starts empty so per-scan results can be added to a new vulnerability.
      /// </summary>
      public Vulnerability()
      {
          this.VulnerabilityToScan = new HashSet<VulnerabilityToScan>();
      }
  
      public string Bugtraq { get; set; }
      public string CVE_ID { get; set; }
      /// <summary>
      /// CVSS_Score is a nullable double, while Timestamp is a string that is never parsed as a
      /// date here.
      /// </summary>
      public Nullable<double> CVSS_Score { get; set; }
      public string Description { get; set; }
      public int? Level { get; set; }
      public string MS_Security_BID { get; set; }
      public string Name { get; set; }
      public string OVAL_ID { get; set; }
      public string Product { get; set; }
      public string Security_Focus_BID { get; set; }
      public string Timestamp { get; set; }
      public string TopSansChapter { get; set; }
      public string TopSansYear { get; set; }
      public string Type { get; set; }
      public long VulnerabilityID { get; set; }
  
      public virtual ICollection<VulnerabilityToScan> VulnerabilityToScan { get; set; }
  }
  
  /// <summary>
  /// Detail lines hang off a per-scan result, not off the vulnerability itself, so the same
  /// vulnerability can carry different details on each computer.
  /// </summary>
  public class VulnerabilityDetail
  {
      public string Detail_Line { get; set; }
      public string Detail_Line_Parent { get; set; }
      public int? Flags { get; set; }
      public int VulnerabilityDetailID { get; set; }
      public int? VulnerabilityToScanID { get; set; }
  
      public virtual VulnerabilityToScan VulnerabilityToScan { get; set; }
  }
  
  /// <summary>
  /// One row per vulnerability found on a computer in a scan. Unlike UserToScan it has no Scan
  /// navigation property; ScanID is only a raw value.
  /// </summary>
  public class VulnerabilityToScan
  {
      public VulnerabilityToScan()
      {
          this.VulnerabilityDetail = new HashSet<VulnerabilityDetail>();
      }
  
      public long? ComputerID { get; set; }
      public string Error { get; set; }
      public string Hash { get; set; }
      public long? ScanID { get; set; }
      /// <summary>
      /// Status is a plain int? and Error a free-text string, both taken as stored.
      /// </summary>
      public int? Status { get; set; }
      public long? VulnerabilityID { get; set; }
      public int VulnerabilityToScanID { get; set; }
      public Nullable<System.Guid> VulnerabilityToScanUid { get; set; }
  
      public virtual Vulnerability Vulnerability { get; set; }
      public virtual ICollection<VulnerabilityDetail> VulnerabilityDetail { get; set; }
  }

  // Browser

  public class WebBrowserSoftware
  {
      /// <summary>
      /// A one-to-one style extension of a Software row through the nullable SoftwareID.
      /// </summary>
      public int? IsCertCompliant { get; set; }
      public int? SoftwareID { get; set; }
      public int WebBrowserSoftwareID { get; set; }

      public virtual Software Software { get; set; }
  }

  /// <summary>
  /// One row per network adapter per scan. Multi-valued data such as IPAddresses, DNSServers and
  /// Gateways is held in single strings, and DHCPEnabled is text, not a bool.
  /// </summary>
  public class WMINet
  {
      public string BCast { get; set; }
      public string CardName { get; set; }
      public long? ComputerID { get; set; }
      public string Description { get; set; }
      public int? DeviceID { get; set; }
      public int? DeviceType { get; set; }
      public string DHCPEnabled { get; set; }
      public string DHCPServer { get; set; }
      public string DNSServers { get; set; }
      public string Domain { get; set; }
      public string Gateways { get; set; }
      public string Hash { get; set; }
      public string HostName { get; set; }
      public string IP6 { get; set; }
      public string IPAddresses { get; set; }
      public string MACAddress { get; set; }
      public string Name { get; set; }
      public string NMask { get; set; }
      public long? ScanID { get; set; }
      public string SerialNumber { get; set; }
      public string SSID { get; set; }
      public string Status { get; set; }
      public string Vendor { get; set; }
      public string WEP { get; set; }
      public int? WhiteStatus { get; set; }
      public int WMINetID { get; set; }
      public Nullable<System.Guid> WMINetUid { get; set; }
  
      public virtual Scan Scan { get; set; }
  }

  /// <summary>
  /// A flat row with no navigation properties. ComputerSystemID is its only non-nullable id, and
  /// ScanID, ComputerID and AccountID are raw values. Device, connection-time and account fields
  /// share one class.
  /// </summary>
  public class MobileDevicesData
  {
      public int ComputerSystemID { get; set; }
      public int? FormFactor { get; set; }
      public string Manufacturer { get; set; }
      public string ModelName { get; set; }
      public string ModelNumber { get; set; }
      public Nullable<System.DateTime> OsInstallDate { get; set; }
      public Nullable<long> ScanID { get; set; }
      public string SerialNumber { get; set; }
      public string ServiceTag { get; set; }
      public Nullable<System.DateTime> WarrantyExpiration { get; set; }
      public Nullable<System.DateTime> FirstConnectTime { get; set; }
      public string Imei { get; set; }
      public Nullable<System.DateTime> LastConnectAttemptTime { get; set; }
      public Nullable<System.DateTime> LastPolicyUpdateTime { get; set; }
      public Nullable<System.DateTime> LastSuccessConnectTime { get; set; }
      public Nullable<int> MobileDevicePolicyID { get; set; }
      public string Operator { get; set; }
      public string PhoneNumber { get; set; }
      public string UniqueID { get; set; }
      public string UserAgent { get; set; }
      public string Address { get; set; }
      public Nullable<int> Type { get; set; }
      public string AccountName { get; set; }
      public string Department { get; set; }
      public string DisplayName { get; set; }
      public string Domain { get; set; }
      public string EmailAddress { get; set; }
      public string JobTitle { get; set; }
      public Nullable<int> UnmanagedMobileDevicesCount { get; set; }
      public Nullable<System.Guid> ComputerSystemUid { get; set; }
      public Nullable<long> ComputerID { get; set; }
      public string Hash { get; set; }
      public Nullable<System.Guid> MobileDeviceUid { get; set; }
      public Nullable<int> AccountID { get; set; }
  }

  /// <summary>
  /// Repeats VirtualMachine's columns and adds the hosting software's name, version and vendor as
  /// plain strings. It has no navigation properties, so nothing ties it to a VirtualMachine or
  /// Software entity.
  /// </summary>
  public class VMData
  {
      public string SoftwareName { get; set; }
      public string SoftwareVersion { get; set; }
      public string SoftwareVendor { get; set; }

      public int? CurrentState { get; set; }
      public string Name { get; set; }
      public string OSDistribution { get; set; }
      public int? OSType { get; set; }
      public string OSVersion { get; set; }
      public string UserFriendlyName { get; set; }
      public int VirtualMachineID { get; set; }
      public int? VirtualMachineSoftwareID { get; set; }
  }
}
