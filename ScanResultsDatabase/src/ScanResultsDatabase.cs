using System;
using System.Data.Entity;
using System.Data.SqlClient;
using Dependency;
using ScanResultsDatabase.EntityFramework;
using Logging;
using System.Data.Entity.Infrastructure;
using System.Data.SqlTypes;
using EntityFramework.Extensions;

namespace ScanResultsDatabase
{
    /// <summary>
    /// Codes for what the antivirus did to a threat. NA is -1, so 0 is a real answer ("no action")
    /// and not a missing value.
    /// </summary>
    public enum AntivirusTakenActionType
    {
        NA = -1,
        NoActionWasTaken = 0,
        ThreatWasDeleted = 1,
        ThreatWasMovedToQuarantine = 2,
        ThreatWasCleaned = 3,
        UnknownAction = 4,
    }

    /// <summary>
    /// Threat kinds reported by the antivirus. NA (-1) stands apart from Unknown (0), which is a
    /// reported but unclassified threat.
    /// </summary>
    public enum AntivirusThreatType
    {
        NA = -1,
        Unknown = 0,
        Suspicious = 1,
        Cookie = 2,
        Virus = 3,
        Spyware = 4,
        Trojan = 5,
        Adware = 6,
        Malware = 7,
    }

    public enum Computer_Type
    {
        NA = -1,
        Workstation = 0,
        Server = 1,
        MobileDevice = 2,
    }

    public enum EncryptionModeOfOperation
    {
        NA = -1,
        Unknown = 0,
        XTS = 1,
    }

    public enum EncryptionState
    {
        NA = -1,
        NotEncrypted = 0,
        PartialEncrypted = 1,
        FullyEncrypted = 2,
        VirtualDrive = 3,
    }

    /// <summary>
    /// Rule kinds for computer-group membership. The numbers have gaps (no 5 or 10), so a value is
    /// not a position and new members must not reuse a skipped number by chance.
    /// </summary>
    public enum GroupDetailType
    {
        ComputerName = 0,
        IPAddress = 1,
        RangeOfComputersOrCidr = 2,
        Domain = 3,
        ADOrganizationalUnit = 4,
        TextFile = 6,
        AllComputersAndComputerGroups = 7,
        AutomaticAttribute = 8,
        Attribute = 9,
        MDAutomaticAttribute = 11,
        MDAttribute = 12,
        /// <summary>
        /// A relay group: an automatic attribute group whose Data is "RelayToUseAttribute" and whose
        /// name is the relay's computer ID (079's RulesManager shows the relay's name).
        /// </summary>
        FirstOrNextLevelRelay = AutomaticAttribute,
        /// <summary>
        /// A group whose Data holds the text that 079's RulesManager shows before the group name.
        /// </summary>
        ARMInfo = 13,
    }

    /// <summary>
    /// Per-computer overrides of a scan profile.
    /// </summary>
    public enum ScanProfileOverrideComputerSetting_CategoryName
    {
        Ignore_MissingPatch = 0,
        Acknowledge_MissingPatch = 1,
        Ignore_Backdoor = 2,
        Ignore_Vulnerability = 3,
        Acknowledge_Vulnerability = 4,
        ChangeSeverity_Vulnerability = 5,
        Reset_ThreatLog = 6,

        // The same categories under the names the database holds, as 079's RulesManager reads
        // them back (only parsed and compared, never written).
        Patch_Override = Ignore_MissingPatch,
        Patch_OverrideAcknowledge = Acknowledge_MissingPatch,
        Ports_Override = Ignore_Backdoor,
        Potential_Vulnerability_Override = Ignore_Vulnerability,
        High_Vulnerability_OverrideAcknowledge = Acknowledge_Vulnerability,
        All_Vulnerability_Override = ChangeSeverity_Vulnerability,
        Phase2_ThreatExceptions = Reset_ThreatLog,

        // Category names that 079's ScanProfileOverrideComputerSetting writes (by ToString), so
        // each keeps a value of its own.
        IgnorePatch = 7,
        AcknowledgePatch = 8,
        IgnorePort = 9,
        IgnoreVuln = 10,
        AcknowledgeVuln = 11,
        ChangeSeverity = 12,
        AcknowledgeThreats = 13,

        // Category names that 079's AddRuleDialog writes and looks rules up by (by ToString).
        ScanProfileOverrideComputerSetting_CategoryName_IgnorePatches = 14,
        ScanProfileOverrideComputerSetting_CategoryName_AcknowledgePatches = 15,
        ScanProfileOverrideComputerSetting_CategoryName_ChangePatchesSeverity = 16,
        ScanProfileOverrideComputerSetting_CategoryName_IgnoreVulnerabilities = 17,
        ScanProfileOverrideComputerSetting_CategoryName_AcknowledgeVulnerabilities = 18,
        ScanProfileOverrideComputerSetting_CategoryName_ChangeVulnerabilitiesSeverity = 19,
        ScanProfileOverrideComputerSetting_CategoryName_AcknowledgeThreats = 20
    }

    /// <summary>
    /// Codes held in VirtualMachine.CurrentState and VMData.CurrentState, which are stored as
    /// nullable ints.
    /// </summary>
    public enum VirtualMachineCurrentState
    {
        NA = -1,
        Unknown = 0,
        Running = 1,
        Suspended = 2,
        Stopped = 3,
    }

    /// <summary>
    /// Codes held in VirtualMachine.OSType and VMData.OSType.
    /// </summary>
    public enum VirtualMachineOSType
    {
        NA = -1,
        Unknown = 0,
        Linux = 1,
        MacOS = 2,
        Windows = 3,
    }
}
