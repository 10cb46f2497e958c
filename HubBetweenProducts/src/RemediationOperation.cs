/*
 * Kinds of remediation action, numbered 0 to 4: installing or uninstalling software updates,
 * custom software, unauthorized applications and malware protection software.
 */
namespace HubBetweenProducts
{
    public enum RemediationOperation
    {
        SoftwareUpdateInstall = 0,

        SoftwareUpdateUninstall = 1,

        CustomSoftwareInstall = 2,

        UnauthorizedAppUninstall = 3,

        MalwareProtectionSoftwareRemediation = 4
    }
}
