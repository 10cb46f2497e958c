using System;

namespace HubBetweenProducts.UI
{
  /// <summary>
  /// Helper methods for the special computer tree nodes.
  /// </summary>
  public static class SpecialComputerTreeNodeHelper
  {
    /// <summary>
    /// Converts the special group type to its corresponding tree node type.
    /// </summary>
    public static string GetDisplayName(SpecialComputerTreeNode nodeType)
    {
      // Returns fixed English names, not localized resources. Any enum value that has no case here
      // throws.
      switch (nodeType)
      {
        case SpecialComputerTreeNode.Root:
          return "Root";
        case SpecialComputerTreeNode.EntireNetworkID:
          return "Entire Network";
        case SpecialComputerTreeNode.LocalHostID:
          return "Local Host";
        case SpecialComputerTreeNode.LocaDomainID:
          return "Local Domain";
        case SpecialComputerTreeNode.OtherComputersID:
          return "Other Computers";
        case SpecialComputerTreeNode.MobileDevicesID:
          return "Mobile Devices";
        case SpecialComputerTreeNode.OtherMobileDevicesID:
          return "Other Mobile Devices";
        case SpecialComputerTreeNode.UnmanagedMobileDevicesID:
          return "Unmanaged Mobile Devices";
        case SpecialComputerTreeNode.RemoteAgentsID:
            return "Remote Devices";
        default:
          throw new ArgumentException(string.Format("Unknown special computer group type: {0}", nodeType));
      }
    }

    /// <summary>
    /// Determines whether the specified group is a special group.
    /// </summary>
    public static bool IsSpecialGroup(int groupId)
    {
      // Special groups are recognized only by a negative ID; zero and positive IDs count as
      // ordinary groups.
      return (groupId < 0);
    }
  }
}
