/*
 * Pairs one of the computers grid's column sets with its caption, so a drop-down can bind to Value
 * and Text.
 */
using WebApp.Areas.Dashboard.DashboardResources.Computers;

namespace WebApp.Areas.Dashboard.Models.Computers
{
    /// <summary>A column set the computers grid can show, with its caption.</summary>
    public class ColumnsViewOptionLookup
    {
        public ColumnsViewOptionLookup(DashboardComputersEnums.ViewOptions option)
        {
            Value = option;
        }

        /// <summary>
        /// Value is settable, and Text is looked up on every read, so the caption always follows
        /// the current Value and the current resource culture.
        /// </summary>
        public DashboardComputersEnums.ViewOptions Value { get; set; }

        public string Text
        {
            get
            {
                // Each of the nine listed options maps to its own ComputersResources string. Any
                // other value of the enum, including an integer cast to it, yields an empty
                // caption rather than an exception.
                switch (Value)
                {
                    case DashboardComputersEnums.ViewOptions.AgentDetails: return ComputersResources.IDS_ViewOptionAgentDetails;
                    case DashboardComputersEnums.ViewOptions.Attributes: return ComputersResources.IDS_ViewOptionAttributes;
                    case DashboardComputersEnums.ViewOptions.Hardware: return ComputersResources.IDS_ViewOptionHardware;
                    case DashboardComputersEnums.ViewOptions.MobileDevices: return ComputersResources.IDS_ViewOptionMobileDevices;
                    case DashboardComputersEnums.ViewOptions.OpenPorts: return ComputersResources.IDS_ViewOptionOpenPorts;
                    case DashboardComputersEnums.ViewOptions.PatchingStatus: return ComputersResources.IDS_ViewOptionPatchingStatus;
                    case DashboardComputersEnums.ViewOptions.Software: return ComputersResources.IDS_ViewOptionSoftware;
                    case DashboardComputersEnums.ViewOptions.SystemInformation: return ComputersResources.IDS_ViewOptionSystemInformation;
                    case DashboardComputersEnums.ViewOptions.Vulnerabilities: return ComputersResources.IDS_ViewOptionVulnerabilities;
                    default: return string.Empty;
                }
            }
        }
    }
}
