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
        IPCIDRSubnet
    }
}
