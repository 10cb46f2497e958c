/*
 * Holds nine nullable integer sensor readings for one computer on the overview dashboard. The
 * class sets no defaults and derives nothing, so each reading stays null until assigned.
 */
namespace WebApp.Areas.Dashboard.Models.Overview
{
    public class ComputerSensors
    {
        public int? MissingPatchesSensor { get; set; }
        public int? MissingServicePacksSensor { get; set; }
        public int? VulnerabilitiesSensor { get; set; }
        public int? MalwareProtectionSensor { get; set; }
        public int? FirewallSensor { get; set; }
        public int? UnauthorizedApplicationsSensor { get; set; }
        public int? AuditingSensor { get; set; }
        public int? CredentialsSensor { get; set; }
        public int? AgentHealthSensor { get; set; }
    }
}
