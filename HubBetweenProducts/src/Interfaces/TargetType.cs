namespace HubBetweenProducts.Interfaces
{
    /// <summary>
    /// No explicit values, so the numbers follow declaration order; inserting a member shifts every
    /// later one.
    /// </summary>
    public enum TargetType
    {
        EntireNetwork,
        Group,
        Computer,
        LocalDomain,
        OtherComputersGroup,
        MobileDevices,
        MobileDevice,
        MobileDeviceGroup,
        OtherMobileDevicesGroup,
        UnmanagedMobileDevices,
        Site,
        IPRange,
        IPCIDRSubnet,
        // The web console's names for the kinds above, and the kinds of its target tree.
        CidrIpRange = IPCIDRSubnet, Device = MobileDevice, AllMobileDevices = MobileDevices, Domain = LocalDomain,
        AndroidDevices = 13, IosDevices, OrganizationalUnit, Computers, GroupOfGroups, DistributionCenter, DistributionCenters
    }
}
