/*
 * Declares how a tree grouping is set per device type and read back per user name.
 */
namespace Configuration
{
    public interface IComputerTreeGroupingConfigurationService
    {
        void SetGrouping(ComputerTreeDeviceType type, ComputerTreeGroupingConfig treeGrouping);
        ComputerTreeGroupingConfig GetComputerTreeGroupingConfig(string userName);
    }
}
