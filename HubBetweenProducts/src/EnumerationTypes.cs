/*
 * Two enums: a three-valued sensor state, and the numbered categories of scan results, grouped
 * into vulnerabilities, missing and installed updates, and system inventory.
 */
namespace HubBetweenProducts
{
    /// <summary>
    /// Disabled is zero, so a default-initialised value of this type reads as Disabled rather than
    /// Green.
    /// </summary>
    public enum TriStateSensor
    {
        Disabled = 0,
        Green = 1,
        Red = 2
    }

    /// <summary>
    /// Values run without gaps from 0 to 27.
    /// </summary>
    public enum ResultsCategoryName
    {
        VulnerabilitiesAlerts = 0,
        VulnerabilitiesSoftware = 1,
        VulnerabilitiesUsb = 2,
        VulnerabilitiesNics = 3,
        VulnerabilitiesBackdoors = 4,

        MissingServicePacks = 5,
        MissingPatches = 6,

        InstalledServicePacks = 7,
        InstalledPatches = 8,

        TcpPorts = 9,
        UdpPorts = 10,
        ComputerInformation = 11,
        Shares = 12,
        Users = 13,
        UserGroups = 14,
        Domains = 15,
        LoggedOnUsers = 16,
        Drives = 17,
        TimeOfDay = 18,
        Registry = 19,
        Services = 20,
        Sessions = 21,
        PasswordPolicies = 22,
        Processes = 23,
        SecurityAuditPolicies = 24,
        VirtualizationTechnology = 25,
        HardwareDevices = 26,
        Software = 27
    }
}
