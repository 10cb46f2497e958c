/*
 * Numbers the categories of per-computer results, from missing updates and vulnerabilities to
 * applications, ports, shares, devices, services, processes and users. Values run 0 to 16 without
 * gaps, and the installed-update categories sit last rather than beside the missing ones.
 */
namespace CommonUtils.Dashboard
{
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
}
