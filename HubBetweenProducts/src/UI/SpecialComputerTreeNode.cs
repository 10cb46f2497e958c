/*
 * Fixed IDs for special nodes of the computer tree: zero for the root, and negative values from -1
 * to -8 for the built-in nodes.
 */
namespace HubBetweenProducts.UI
{

    public enum SpecialComputerTreeNode
    {
        Root = 0,
        EntireNetworkID = -1,
        LocalHostID = -2,
        LocaDomainID = -3,
        OtherComputersID = -4,

        MobileDevicesID = -5,
        OtherMobileDevicesID = -6,
        UnmanagedMobileDevicesID = -7,

        RemoteAgentsID = -8
    }
}
