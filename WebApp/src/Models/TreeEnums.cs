namespace WebApp.Models
{
    /// <summary>The kind of a node of the web console's computers and mobile devices tree.</summary>
    public enum EntityType
    {
        EntireNetwork,
        Computer,
        Domain,
        OrganizationalUnit,
        OtherComputers,
        Site,
        MobileDevice,
        MobileDevicesGroup,
        MobileDevicesDomain,
        OtherMobileDevices,
        Template,
        MemberComputer,
        Domaincontroller,
        Container,
        Model,
        Install_group,
        // The names the scheduled reports' target selection uses.
        ComputerGroup = OrganizationalUnit, UnitaryComputer = Computer, Device = MobileDevice,
        AllMobileDevices = MobileDevicesGroup, SecurityGroups = 16, CustomGroup, Custom
    }

    /// <summary>Form factors of machines that are not mobile devices (a desktop is 0, as in FormFactorType).</summary>
    public static class Mobile_Form_Type
    {
        public const int cWorkstation = 0;
        public const int cNotebook = 3;
    }
}
