using System.Runtime.InteropServices;


namespace ManagedCoreOP
{
    // Information about scan status
    public struct ScanStatusBuffer
    {
        /// <summary>
        /// Field order, the ByValArray sizes and the int-sized enum make up the layout that native
        /// code reads and writes, so changing any of them breaks the exchange with native code.
        /// </summary>
        public long ComputerID;
        public int nAgentID;
        /// <summary>
        /// Each 512-byte array must be exactly 512 long before marshalling; the marshaller rejects
        /// a shorter array, and a null one goes across as zeroes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] agentUID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] wstrServerInstallID;
        /// <summary>
        /// Carried as a 32-bit int because the enum is declared ": int"; native code must use the
        /// same width.
        /// </summary>
        public ScanStatusType nMessage;
        public int nSessionID;
        public int nUseAutoRemediation;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] nProfile;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] nHost;
    }

    /// <summary>
    /// The numeric values are part of the native contract; add new states at the end and never
    /// renumber existing ones.
    /// </summary>
    public enum ScanStatusType : int
    {
        /// <summary>
        /// Not Applicable (-1)
        /// </summary>
        NA = -1,
        /// <summary>
        /// Scan started (0)
        /// </summary>
        ScanStarted = 0,
        /// <summary>
        /// Scan ended (1)
        /// </summary>
        ScanEnded = 1,
        /// <summary>
        /// Agent status changed (2)
        /// </summary>
        AgentStatusChanged = 2,
        /// <summary>
        /// New computer added to computer tree during scan (3)
        /// </summary>
        NewComputerAdded = 3,
        /// <summary>
        /// Computer not online (4)
        /// </summary>
        ComputerNotOnline = 4,
        /// <summary>
        /// Agent scan ended (5)
        /// </summary>
        AgentScanEnded = 5,
        /// <summary>
        /// Scan session ended (6)
        /// </summary>
        ScanSessionEnded = 6,
        /// <summary>
        /// Deployment ended (7)
        /// </summary>
        DeploymentEnded = 7,
        /// <summary>
        /// Deployment requires reboot (8)
        /// </summary>
        DeploymentRebootRequired = 8,
        /// <summary>
        /// Reset requires reboot (9)
        /// </summary>
        ResetRebootRequired = 9,
        /// <summary>
        /// Computer deleted during scan (10)
        /// </summary>
        ComputerDeleted = 10,
        /// <summary>
        /// Imported Agent results, and scan ended (11)
        /// </summary>
        AgentScanImportEnd = 11,
        /// <summary>
        /// Agent Update status changed. A dwProgress member was updated with agent update progress percentage.
        /// </summary>
        AgentUpdateStatusChanged = 12
    };

    /// <summary>
    /// Values are passed as plain numbers, so keep existing numbers fixed when adding kinds; NA at
    /// 0 is also the default of an unset field.
    /// </summary>
    public enum ScanTargetType
    {
        /// <summary>Reserved (0)</summary>
        NA = 0,
        /// <summary>Scan only local computer (1)</summary>
        Localhost = 1,
        /// <summary>Scan local domain (2)</summary>
        LocalDomain = 2,
        /// <summary>Scan a directory path to another computer (3)</summary>
        OtherComputer = 3,
        /// <summary>Scan a list of hosts (4)</summary>
        CustomComputer = 4,
        /// <summary>List of domain hosts (5) depricated! Use OrganizationalUnit instead!</summary>
        CustomDomain = 5,
        /// <summary>Organizational Unit (OU) Scan Target type. EE and EEPLUS only.(6)</summary>
        OrganizationalUnit = 6,
        /// <summary>Stateless OU OR Computer Group.  EE and EEPLUS only.(7)</summary>
        OrganizationalUnitR = 7
    }

    /// <summary>
    /// Starts at 1, so a default-initialised value of 0 matches no named state.
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// Product has expired and can no longer be used.
        /// </summary>
        PRODUCT_EXPIRED = 1,

        /// <summary>
        /// Product has not yet expired and can be used.
        /// </summary>
        PRODUCT_NOT_EXPIRED = 2,

        /// <summary>
        /// The product key entered is valid.
        /// </summary>
        KEY_VALID = 3,

        /// <summary>
        /// The product key entered is invalid.
        /// </summary>
        KEY_INVALID = 4,

        /// <summary>
        /// The product key entered is for an evaluation version of the product.
        /// </summary>
        EVALUATION_KEY = 5,

        /// <summary>
        /// The product key entered is for a full version of the product.
        /// </summary>
        FULL_KEY = 6,
    };
}
