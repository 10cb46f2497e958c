/*
 * Pairs a computer tree filter type with an English display name that a switch on Type computes on
 * each read, so Name follows any later change to the settable Type.
 */
namespace WebApp.Models
{
    /// <summary>
    /// Model for the filter item for Computer Tree view
    /// </summary>
    public class ComputerTreeFilterItem
    {
        public ComputerTreeFilterItem(GlobalEnums.ComputerTreeFilterType type)
        {
            Type = type;
        }
        public string Name
        {
            get
            {
                var name = string.Empty;
                switch (Type)
                {
                    case GlobalEnums.ComputerTreeFilterType.VulnerabilityLevel:
                        name = "Vulnerability level";
                        break;
                    case GlobalEnums.ComputerTreeFilterType.OperatingSystem:
                        name = "Operating system";
                        break;
                    case GlobalEnums.ComputerTreeFilterType.NetworkRole:
                        name = "Network role";
                        break;
                    case GlobalEnums.ComputerTreeFilterType.LastScanTime:
                        name = "Last scan time ";
                        break;
                    case GlobalEnums.ComputerTreeFilterType.AgentStatus:
                        name = "Agent status";
                        break;
                }
                // A type the switch does not list, such as any other enum value, gets an empty
                // name rather than an error.
                return name;
            }
        }
        public GlobalEnums.ComputerTreeFilterType Type { get; set; }
    }
}
