/*
 * Further kinds of system information, numbered 0 to 7, with NA set to -1 outside that range.
 */
namespace AnalyzeCatSystemInformation.Utils
{
    public enum SystemInformationOtherType
    {
        NA = -1,
        ComputerInformation = 0,
        PasswordPolicy = 1,
        RemoteTOD = 2,
        Registry = 3,
        NetbiosNames = 4,
        SecurityAuditPolicies = 5,
        SNMP = 6,
        VirtualMachines = 7
    }
}
