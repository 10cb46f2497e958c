/*
 * Wraps a computer grouping or a mobile device grouping as an integer Value with a localized
 * display text, for use as a lookup item. The constructor used records which enum the value came
 * from, and ToString, also behind Text, casts Value back to that enum and maps it to a resource
 * string.
 */
using Resources;

namespace WebApp.Models
{
    /// <summary>
    /// Model for lookup grouping
    /// </summary>
    public class LookupGrouping
    {
        int groupingType; // 0 - computer grouping, 1 - mobile device grouping
        public LookupGrouping(GlobalEnums.ComputerGrouping grouping)
        {
            // Both enums become plain numbers in Value, so groupingType is what tells ToString
            // which enum to cast back to.
            Value = (int)grouping;
            groupingType = 0;
        }
        public LookupGrouping(MobileDevicesGrouping grouping)
        {
            Value = (int)grouping;
            groupingType = 1;
        }
        /// <summary>
        /// Value can be reassigned, but groupingType stays as the constructor set it, so a new
        /// number is still read as the original enum.
        /// </summary>
        public int Value { get; set; }
        public string Text
        {
            get
            {
                return this.ToString();
            }
        }
        public override string ToString()
        {
            if (groupingType == 0)
            {
                return GetComputerGrouping((GlobalEnums.ComputerGrouping)Value);
            }
            else
            {
                return GetMobileDeviceGrouping((MobileDevicesGrouping)Value);
            }
        }
        private string GetMobileDeviceGrouping(MobileDevicesGrouping grouping)
        {
            switch (grouping)
            {
                case MobileDevicesGrouping.UserAccountAttribute:
                    return Resources.Resources.IDS_GroupingUserAccountAttribute;
                case MobileDevicesGrouping.HardwareModelAttribute:
                    return Resources.Resources.IDS_GroupingDeviceModelAttribute;
                case MobileDevicesGrouping.OperatingSystemAttribute:
                    return Resources.Resources.IDS_GroupingOperatingSystemAttribute;
                case MobileDevicesGrouping.Attributes:
                    return Resources.Resources.IDS_GroupingAttributes;
                case MobileDevicesGrouping.Site:
                    return Resources.Resources.IDS_Site;
                // Any value not matched above, including NetworkID or a number outside the enum,
                // falls back to the mobile devices label.
                default: //MobileDevicesGrouping.NetworkID
                    return Resources.Resources.IDS_MobileDevices;
            }
        }
        private string GetComputerGrouping(GlobalEnums.ComputerGrouping grouping)
        {
            switch (grouping)
            {
                case GlobalEnums.ComputerGrouping.DomainsAndOUs:
                    return Resources.Resources.IDS_GroupingComputersDefault;
                case GlobalEnums.ComputerGrouping.OperatingSystemAttribute:
                    return Resources.Resources.IDS_GroupingOperatingSystemAttribute;
                case GlobalEnums.ComputerGrouping.NetworkRoleAttribute:
                    return Resources.Resources.IDS_GroupingNetworkRoleAttribute;
                case GlobalEnums.ComputerGrouping.RelayToUseAttribute:
                    return Resources.Resources.IDS_GroupingRelayToUseAttribute;
                case GlobalEnums.ComputerGrouping.Attributes:
                    return Resources.Resources.IDS_GroupingAttributes;
                case GlobalEnums.ComputerGrouping.Site:
                    return Resources.Resources.IDS_Site;
                // DomainsAndOUs and any unmatched value share the default computers label; for
                // example, new LookupGrouping(GlobalEnums.ComputerGrouping.Site) sets groupingType
                // 0, and Text returns IDS_Site, the same string the mobile Site option gives.
                default: //ComputerGrouping.DomainOUorWorkgroup:
                    return Resources.Resources.IDS_GroupingComputersDefault;
            }
        }
    }
}
